CREATE VIEW PricingRecordView AS
SELECT PricingRecord.*, StepType.StepTypeRef AS StepTypeRef, StepType.StepUsage AS StepUsage, CustomerKeyValue.KeyValues AS CustomerKeyValues, ProductKeyValue.KeyValues AS ProductKeyValues
FROM PricingRecord
INNER JOIN StepType ON StepType.StepTypeId = PricingRecord.StepTypeId
LEFT JOIN CustomerKeyValue ON CustomerKeyValue.KeyId = PricingRecord.CustomerKeyId
LEFT JOIN ProductKeyValue ON ProductKeyValue.KeyId = PricingRecord.ProductKeyId
