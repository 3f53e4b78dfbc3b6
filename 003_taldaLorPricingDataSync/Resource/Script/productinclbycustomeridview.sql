CREATE VIEW ProductInclByCustomerIdView AS
SELECT CustomerKey.CustomerId AS CustomerId, ProductKey.ProductId AS ProductId, ProductIncl.DateFrom AS DateFrom, ProductIncl.DateTo AS DateTo
FROM ProductIncl
INNER JOIN CustomerKey ON CustomerKey.KeyId = ProductIncl.CustomerKeyId
INNER JOIN ProductKey ON ProductKey.KeyId = ProductIncl.ProductKeyId
