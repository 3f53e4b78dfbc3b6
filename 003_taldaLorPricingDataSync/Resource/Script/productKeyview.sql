CREATE VIEW ProductKeyView AS
SELECT ProductKey.ProductId AS ProductId, ProductKey.KeyId AS KeyId, ProductKeyValue.TypeId AS TypeId, ProductKeyType.KeyFields AS KeyFields, ProductKeyValue.KeyValues AS KeyValues
FROM ProductKey
INNER JOIN ProductKeyValue ON ProductKeyValue.KeyId = ProductKey.KeyId
INNER JOIN ProductKeyType ON ProductKeyType.TypeId = ProductKeyValue.TypeId
