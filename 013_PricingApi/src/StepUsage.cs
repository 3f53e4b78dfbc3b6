/*
 * Chooses and applies one pricing record per process step for a pricing item. CalculateStepUsage
 * checks the step's requirement and scans the product's records for the step type in ascending
 * sequence order. It keeps the first record per sequence that passes the date, unit, quantity and
 * assortment tests, and records upsell entries for quantity and assortment misses. It then runs
 * BeforeCalculateStepUsage, which sets InputAmount and the base, then the record's calc type, then
 * AfterCalculateStepUsage, which sets OutputAmount and feeds outputs and variables. Results
 * accumulate in pricingItem.Results, which later steps read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PricingApi
{
    public abstract class StepUsage
    {
        /// <summary>
        /// One-letter step usage codes; nothing in this class reads them.
        /// </summary>
        public const string STEP_USAGE_ADJUSTMENT = "J";
        public const string STEP_USAGE_FREE_GOOD = "F";
        public const string STEP_USAGE_ASSORTMENT = "A";
        public const string STEP_USAGE_HEADER = "H";
        public const string STEP_USAGE_ITEM = "I";
        public const string STEP_USAGE_SUB_TOTAL = "S";
        public const string STEP_USAGE_VALUATION = "V";
        public const string STEP_USAGE_FORMULA = "X";
        public const string STEP_USAGE_EXCLUSION = "E";
        public const string STEP_USAGE_COUNTER = "C";
        public const string STEP_USAGE_LISTING= "L";

        /// <summary>
        /// Decides whether a LINK or ITEM assortment condition is met, returning false for any
        /// other condition type. It attaches the document assortment named by the record's GroupRef
        /// to the result, and for ITEM also the matching assortment item. The caller discards the
        /// result when false is returned.
        /// </summary>
        protected virtual bool AssortmentConditionLogic(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            Assortment assortment;
            // A record is ruled out when this document has no assortment under its GroupRef, or
            // when that assortment is inactive.
            if (!pricingItem.PricingDoc.Assortments.TryGetValue(pricingItemResult.PricingRecord.GroupRef, out assortment))
                return false;

            if (!assortment.IsActive)
                return false;

            string valueUomStr;
            // This is the unit used to find the assortment item: the record's value unit when it
            // differs from the item's unit, otherwise the item's own unit.
            if (pricingItemResult.PricingRecord.ValueUom == null || pricingItemResult.PricingRecord.ValueUom == pricingItem.Uom)
                valueUomStr = pricingItem.Uom.Uom;
            else
                valueUomStr = pricingItemResult.PricingRecord.ValueUom.Uom;

            // The assortment is set before the condition checks, so it stays on the result even
            // when false is returned.
            pricingItemResult.Assortment = assortment;

            if (pricingItemResult.PricingRecord.ConditionType.Equals("LINK"))
            {
                // For a FREE calc type with FreeGoodType INCL, only a FREE item qualifies, and not
                // one that any item of this assortment has already activated.
                if (pricingItemResult.PricingRecord.CalcType.Equals("FREE") && pricingItemResult.PricingRecord.FreeGoodType.Equals("INCL"))
                {
                    if (!pricingItem.ItemType.Equals("FREE"))
                        return false;

                    bool freeToFreeMatch = false;
                    foreach (AssortmentItem assortmentItem in assortment.AssortmentItems)
                    {
                        if (assortmentItem.ActivatedPricingItems.Contains(pricingItem))
                        {
                            freeToFreeMatch = true;
                            break;
                        }
                    }

                    if (freeToFreeMatch)
                        return false;
                }



                decimal assortmentRatio = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentRatio;
                if (assortmentRatio == 0)
                {
                    if (pricingItemResult.Assortment.IsActive)
                        return true;
                     
                    if (pricingItemResult.Assortment.Balance > 0)
                        return true;

                    // Step and sequence are zero-padded to three digits; e.g. step 5 with sequence
                    // 20 gives "005/020".
                    pricingItemResult.PricingItem.Messages.Add(Message.GetInstance("W", "Assortment", 1, "Step/Sequence &1: Assortment &2 Balance is 0",
                        pricingItemResult.StepNo.ToString().PadLeft(3, '0') + "/" + pricingItemResult.Sequence.ToString().PadLeft(3, '0'),
                        pricingItemResult.Assortment.AssortmentId
                    ));
                    return false;
                }

                // A nonzero AssortmentRatio accepts the link directly.
                return true;
            }

            if (pricingItemResult.PricingRecord.ConditionType.Equals("ITEM"))
            {
                // The lookup is delegated to the assortment's own type and matched by the record's
                // ProductKeyId and the unit chosen above.
                AssortmentType assortmentType = AssortmentTypeFactory.GetInstance(assortment.AssortmentType);
                AssortmentItem assortmentItem = assortmentType.GetAssortmentItem(assortment, pricingItemResult.PricingRecord.ProductKeyId, valueUomStr);
                if (assortmentItem != null)
                {
                    // An item is accepted only with a positive Balance; an item found with zero or
                    // negative balance falls through to the final false.
                    if (assortmentItem.Balance > 0)
                    {
                        pricingItemResult.AssortmentItem = assortmentItem;
                        if (pricingItemResult.Assortment == null)
                            pricingItemResult.Assortment = assortmentItem.Assortment;
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Finds the base result for this step in pricingItem.Results and sets BaseCalcAmount from
        /// it, unless a user exit base calculation reports that it handled the step. With no prior
        /// results, or no match, BaseResult stays null and BaseCalcAmount stays at the 0 set by
        /// BeforeCalculateStepUsage. AuditInfo records which of these cases happened.
        /// </summary>
        protected virtual void BaseCalculate(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            try
            {
                if (pricingProcessStep.UserExitProcessStep != null && !string.IsNullOrEmpty(pricingProcessStep.UserExitProcessStep.BaseCalculation))
                {
                    if (pricingProcessStep.PricingProcess.BaseCalculation.Evaluate(pricingProcessStep, pricingItem, pricingItemResult))
                        return;
                }

                if (pricingItem.Results.Count == 0)
                {
                    pricingItemResult.AuditInfo = "No prior results";
                    return;
                }

                // BaseStepNo 0 means the latest non-statistical price element; any other value
                // means the first price element whose StepNo equals it.
                if (pricingProcessStep.BaseStepNo == 0)
                {
                    // Walking backwards finds the most recent match; e.g. with results [A, B
                    // statistical, C not a price element], A is chosen.
                    for(int i = pricingItem.Results.Count - 1; i>=0; i--)
                    {
                        PricingItemResult result = pricingItem.Results[i];

                        if (result.PriceElement)
                        if (!"X".Equals(pricingItem.Results[i].PricingProcessStep.UserExitProcessStep.Statistical))
                        {
                            pricingItemResult.BaseResult = pricingItem.Results[i];
                            break;
                        }
                    }

                }
                else
                {
                    foreach (PricingItemResult result in pricingItem.Results)
                    {
                        if (result.PriceElement && result.StepNo == pricingProcessStep.BaseStepNo)
                        {
                            pricingItemResult.BaseResult = result;
                            break;
                        }
                    }
                }


                if (pricingItemResult.BaseResult == null)
                    pricingItemResult.AuditInfo = "No Base Found";
                else
                {
                    pricingItemResult.AuditInfo = pricingItemResult.BaseResult.ToString();

                    // A statistical base contributes its CalcAmount, because StepUsageItem zeroes
                    // the OutputAmount of the statistical results it handles.
                    if ("X".Equals(pricingItemResult.BaseResult.PricingProcessStep.UserExitProcessStep.Statistical))
                        pricingItemResult.BaseCalcAmount = pricingItemResult.BaseResult.CalcAmount;
                    else
                        pricingItemResult.BaseCalcAmount = pricingItemResult.BaseResult.OutputAmount;
                }
            }
            catch (Exception e)
            {
                throw e; // for debug stop
            }
        }

        /// <summary>
        /// Resets the base values on the result, then defaults InputAmount to the OutputAmount of
        /// the latest non-statistical price element. Amounts therefore chain from step to step: a
        /// previous output of 100 and this step's CalcAmount of 10 give an output of 110.
        /// </summary>
        protected virtual void BeforeCalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            pricingItemResult.BaseResult = null;
            pricingItemResult.InputAmount = 0;
            pricingItemResult.BaseCalcAmount = 0;

            //defaults for inputAmount and baseResult
            for (int i = pricingItem.Results.Count - 1;i >=0;i--)
            {
                if (pricingItem.Results[i].PriceElement)
                    if (!"X".Equals(pricingItem.Results[i].PricingProcessStep.UserExitProcessStep.Statistical))
                    {
                        pricingItemResult.InputAmount = pricingItem.Results[i].OutputAmount;
                        break;
                    }
            }

                

            // BaseStepNo -1 means no base lookup, which leaves BaseResult null and BaseCalcAmount
            // at 0.
            if (pricingProcessStep.BaseStepNo != -1)
                BaseCalculate(pricingProcessStep, pricingItem, pricingItemResult);
        }

        /// <summary>
        /// Unless a user exit formula reports that it handled the step, this sets OutputAmount,
        /// marks the result as a price element and copies the record's market scope and reference.
        /// It then adds CalcAmount to every output linked to the step and to the step's variable. A
        /// formula that returns true therefore also bypasses output and variable accumulation.
        /// </summary>
        protected virtual void AfterCalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            if (pricingProcessStep.UserExitProcessStep != null)
                if (!string.IsNullOrEmpty(pricingProcessStep.UserExitProcessStep.FormulaNumber))
                if (pricingProcessStep.PricingProcess.Formula.Evaluate(pricingProcessStep, pricingItem, pricingItemResult))
                    return;

            pricingItemResult.OutputAmount = pricingItemResult.InputAmount + pricingItemResult.CalcAmount;
            pricingItemResult.PriceElement = true;
            pricingItemResult.MarketScopeCode = pricingItemResult.PricingRecord.MarketScopeCode;
            pricingItemResult.RecordRef = pricingItemResult.PricingRecord.RecordRef;


            //add Output to the Pricing Item Output
            foreach (int outputId in pricingProcessStep.PricingOutputs.Keys)
            {
                // Each output is created on first use and accumulates across steps, both in total
                // and per TotalQuantity; e.g. CalcAmounts 5 and -2 at TotalQuantity 10 give Amount
                // 3 and QuantityAmounts[10] = 3. MarketScopeCode and RecordRef keep the latest
                // step's values.
                if (!pricingItem.Outputs.ContainsKey(outputId))
                    pricingItem.Outputs.Add(outputId, new PricingItemOutput(pricingProcessStep.PricingOutputs[outputId]));

                pricingItem.Outputs[outputId].Amount = pricingItem.Outputs[outputId].Amount + pricingItemResult.CalcAmount;
                pricingItem.Outputs[outputId].MarketScopeCode = pricingItemResult.MarketScopeCode;
                pricingItem.Outputs[outputId].RecordRef = pricingItemResult.RecordRef;

                if (!pricingItem.Outputs[outputId].QuantityAmounts.ContainsKey(pricingItem.TotalQuantity))
                    pricingItem.Outputs[outputId].QuantityAmounts.Add(pricingItem.TotalQuantity, 0);

                pricingItem.Outputs[outputId].QuantityAmounts[pricingItem.TotalQuantity] = pricingItem.Outputs[outputId].QuantityAmounts[pricingItem.TotalQuantity] + pricingItemResult.CalcAmount;

            }

            // The same CalcAmount is added to the item's variable and to the document-wide
            // variable of that id, so the document value sums over all items.
            if (pricingProcessStep.UserExitProcessStep.VariableId != null)
            {
                // add to variables for single pricing pass
                if (!pricingItem.Variables.ContainsKey(pricingProcessStep.UserExitProcessStep.VariableId))
                    pricingItem.Variables.Add(pricingProcessStep.UserExitProcessStep.VariableId, 0);
                    pricingItem.Variables[pricingProcessStep.UserExitProcessStep.VariableId] = pricingItem.Variables[pricingProcessStep.UserExitProcessStep.VariableId] + pricingItemResult.CalcAmount;

                //add to variable for all pricing document
                if (!pricingItem.PricingDoc.Variables.ContainsKey(pricingProcessStep.UserExitProcessStep.VariableId))
                    pricingItem.PricingDoc.Variables.Add(pricingProcessStep.UserExitProcessStep.VariableId, 0);
                    pricingItem.PricingDoc.Variables[pricingProcessStep.UserExitProcessStep.VariableId] = pricingItem.PricingDoc.Variables[pricingProcessStep.UserExitProcessStep.VariableId] + pricingItemResult.CalcAmount;

            }



        }

        /// <summary>
        /// Returns false when the requirement fails, the product has no records for the step type,
        /// or no record passes. Otherwise it calculates, stores the result and returns true, even
        /// for a zero subtotal on a non-mandatory step, which is not stored.
        /// </summary>
        public virtual bool CalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, string calcTypeFilter)
        {
            
            if (pricingProcessStep.UserExitProcessStep != null)
                if (!string.IsNullOrEmpty(pricingProcessStep.UserExitProcessStep.RequirementNumber))
                if (!pricingProcessStep.PricingProcess.Requirement.Evaluate(pricingProcessStep, pricingItem))
                    return false;

            StepType stepType = pricingProcessStep.StepType;

            // Rebuilding the dictionary in key order makes the scan visit sequences in ascending
            // order; e.g. 930, 10, 20 becomes 10, 20, 930. This relies on a freshly built
            // Dictionary enumerating in insertion order, and it rewrites the shared StepType on
            // every call.
            stepType.Sequence = stepType.Sequence.OrderBy(o => o.Key).ToDictionary(p => p.Key, p => p.Value);

            if (!pricingItem.Product.PricingRecords.ContainsKey(stepType.StepTypeId))
                return false;

            // Records for this step type are grouped by sequence number.
            Dictionary<int, List<PricingRecord>> pricingRecords = pricingItem.Product.PricingRecords[stepType.StepTypeId];
            PricingRecord firstPricingRecord = null;
            PricingItemResult pricingItemResultAssortment = null;

            foreach (int sequenceNo in stepType.Sequence.Keys)
            {
                // Steps without a base lookup skip sequences 930 and above.
                if (pricingProcessStep.BaseStepNo == -1 && sequenceNo >= 930)
                    continue;

                StepTypeSequence stepTypeSequence = stepType.Sequence[sequenceNo];

                if (pricingRecords.ContainsKey(sequenceNo))
                {
                    List<PricingRecord> pricingRecordList = pricingRecords[sequenceNo];

                    foreach (PricingRecord singlePricingRecord in pricingRecordList)
                    {

                        // Only when a filter is given are records tested against it and records
                        // with RecordRef -1 excluded; the test is a substring match on the filter
                        // string.
                        if (!string.IsNullOrEmpty(calcTypeFilter))
                        {
                            if (!calcTypeFilter.Contains(singlePricingRecord.CalcType))
                                continue;

                            if (singlePricingRecord.RecordRef == -1)
                                continue;
                        }

                        // Both date bounds are inclusive, as the records are loaded: a record
                        // ending or starting on the pricing date applies.
                        if (singlePricingRecord.DateTo < pricingItem.PricingDoc.PricingDate.Date)
                            continue;

                        if (singlePricingRecord.DateFrom > pricingItem.PricingDoc.PricingDate)
                            continue;

                        // A record whose RecordUom is set but differs from the item's unit is
                        // passed over without a message.
                        if (singlePricingRecord.RecordUom == null || singlePricingRecord.RecordUom.Uom.Equals(pricingItem.Uom.Uom))
                        {
                            // When a value unit lacks a conversion from the item's unit, an error
                            // message is added to the item and the record is skipped.
                            if (singlePricingRecord.ValueUom != null && !singlePricingRecord.ValueUom.Uom.Equals(pricingItem.Uom.Uom))
                            {
                                if (ProductConversion.GetProductConversion(pricingItem.Product, pricingItem.Uom, singlePricingRecord.ValueUom) == null)
                                {
                                    pricingItem.Messages.Add(Message.GetInstance("E", "Conversion", 1, "Product &1 missing conversion from &2 to &3",
                                        pricingItem.Product.ProductRef, pricingItem.Uom.Uom, singlePricingRecord.ValueUom.Uom));
                                    continue;
                                }
                            }


                            if (!pricingItem.PricingDoc.SkipMinQtyCheck)
                            {
                                // Both quantity tests use MinQuantityUom as their unit, are
                                // skipped when it is null, and skip a zero limit. E.g. quantity 4
                                // against MinQuantity 5 in the same unit fails, so the record is
                                // skipped and, unless SkipMinQtyUpsell is set, an UpsellMinQty
                                // entry is added.
                                if (singlePricingRecord.MinQuantityUom != null)
                                {
                                    if (singlePricingRecord.MinQuantity != 0)
                                    {
                                        bool failedQtyTest = false;
                                        if (singlePricingRecord.MinQuantityUom.Equals(pricingItem.Uom))
                                            failedQtyTest = pricingItem.Quantity < singlePricingRecord.MinQuantity;
                                        else
                                        {
                                            decimal convertedQuantity = ProductConversion.Convert(pricingItem.Product, pricingItem.Uom, pricingItem.Quantity, singlePricingRecord.MinQuantityUom);
                                            failedQtyTest = convertedQuantity < singlePricingRecord.MinQuantity;
                                        }

                                        if (failedQtyTest)
                                        {
                                            if (pricingItem.PricingDoc.SkipMinQtyUpsell)
                                                continue;

                                            pricingItem.UpsellPricingRecords.Add(new UpsellMinQty(pricingItem, pricingProcessStep, singlePricingRecord));
                                            continue;
                                        }
                                    }
                                }
                            }

                            if (!pricingItem.PricingDoc.SkipMaxQtyCheck)
                            {
                                if (singlePricingRecord.MinQuantityUom != null)
                                {
                                    if (singlePricingRecord.MaxQuantity != 0)
                                    {
                                        bool failedQtyTest = false;
                                        if (singlePricingRecord.MinQuantityUom.Equals(pricingItem.Uom))
                                            failedQtyTest = pricingItem.Quantity > singlePricingRecord.MaxQuantity;
                                        else
                                        {
                                            decimal convertedQuantity = ProductConversion.Convert(pricingItem.Product, pricingItem.Uom, pricingItem.Quantity, singlePricingRecord.MinQuantityUom);
                                            failedQtyTest = convertedQuantity > singlePricingRecord.MaxQuantity;
                                        }


                                        if (failedQtyTest)
                                        {
                                            if (pricingItem.PricingDoc.SkipMaxQtyUpsell)
                                                continue;

                                            pricingItem.UpsellPricingRecords.Add(new UpsellMaxQty(pricingItem, pricingProcessStep, singlePricingRecord));
                                            continue;
                                        }
                                    }
                                }
                            }



                            // Assortment conditions are evaluated on a fresh result. On failure
                            // that result is dropped and, unless SkipAssortmentUpsell is set, an
                            // UpsellAssortment entry is added.
                            if (singlePricingRecord.ConditionType.Equals("LINK") || singlePricingRecord.ConditionType.Equals("ITEM"))
                            {
                                pricingItemResultAssortment = new PricingItemResult(pricingItem, pricingProcessStep, singlePricingRecord);
                                if (!AssortmentConditionLogic(pricingProcessStep, pricingItem, pricingItemResultAssortment))
                                {
                                    if (!pricingItem.PricingDoc.SkipAssortmentUpsell)
                                        pricingItem.UpsellPricingRecords.Add(new UpsellAssortment(pricingItem, pricingProcessStep, singlePricingRecord));

                                    pricingItemResultAssortment = null;
                                    continue;
                                }
                                
                            }


                            // The first passing record of a sequence ends the scan of that
                            // sequence's list.
                            firstPricingRecord = singlePricingRecord;
                            break;
                        }
                    }

                    // Without BreakFlag the scan goes on to later sequences, and a later match
                    // replaces firstPricingRecord.
                    if (firstPricingRecord != null && stepTypeSequence.BreakFlag)
                        break;

                }

            }

            if (firstPricingRecord == null)
                return false;

            // A result built during the assortment check is reused, so its assortment links carry
            // over.
            PricingItemResult pricingItemResult = (pricingItemResultAssortment != null) 
                ? pricingItemResultAssortment : new PricingItemResult(pricingItem, pricingProcessStep, firstPricingRecord);

            CalcType calcType = CalcTypeFactory.GetInstance(pricingItemResult.PricingRecord);

            // An unknown calc type stops pricing with an exception instead of returning false.
            if (calcType == null)
                throw new Exception("Invalid CalcType = " + pricingItemResult.PricingRecord.CalcType);

            // Order matters: Before sets the InputAmount and BaseCalcAmount that the calc type
            // reads, and After derives OutputAmount from the CalcAmount the calc type writes.
            BeforeCalculateStepUsage(pricingProcessStep, pricingItem, pricingItemResult);

            calcType.Calculate(pricingItem, pricingItemResult);

            AfterCalculateStepUsage(pricingProcessStep, pricingItem, pricingItemResult);


            // Subtotal results are stored only when nonzero or when the step is mandatory; all
            // other results are always stored.
            if (calcType is CalcTypeSubTotal)
            {
                if (pricingItemResult.CalcAmount != 0 || pricingProcessStep.MandatoryFlag)
                    pricingItem.Results.Add(pricingItemResult);
            }
            else
                pricingItem.Results.Add(pricingItemResult);

            return true;
        }

    }
}
