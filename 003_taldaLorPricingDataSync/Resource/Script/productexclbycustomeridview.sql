CREATE VIEW ProductExclByCustomerIdView AS
SELECT CustomerKey.CustomerId AS CustomerId, ProductKey.ProductId AS ProductId, ProductExcl.DateFrom AS DateFrom, ProductExcl.DateTo AS DateTo
FROM ProductExcl
INNER JOIN CustomerKey ON CustomerKey.KeyId = ProductExcl.CustomerKeyId
INNER JOIN ProductKey ON ProductKey.KeyId = ProductExcl.ProductKeyId
