CREATE VIEW CustomerKeyView AS
SELECT CustomerKey.CustomerId AS CustomerId, CustomerKey.KeyId AS KeyId, CustomerKeyValue.TypeId AS TypeId, CustomerKeyType.KeyFields AS KeyFields, CustomerKeyValue.KeyValues AS KeyValues
FROM CustomerKey
INNER JOIN CustomerKeyValue ON CustomerKeyValue.KeyId = CustomerKey.KeyId
INNER JOIN CustomerKeyType ON CustomerKeyType.TypeId = CustomerKeyValue.TypeId
