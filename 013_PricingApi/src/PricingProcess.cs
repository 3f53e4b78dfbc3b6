/*
 * Runs a pricing process over a document in two calls. ExecutePricingBefore resets the document's
 * outputs, assortments and results. It then runs assortment steps and free-good steps that have no
 * base step, and works out which assortments are active and how much of each can be used.
 * ExecutePricing passes free-good items and then normal items through the remaining steps, and
 * totals item outputs and results into the document. Each step's behaviour comes from a StepUsage
 * chosen by its step type, or by the "V" usage in CalculateProcess when the step is flagged
 * statistical.
 */
using System;
using System.Collections.Generic;

namespace PricingApi
{
    public class PricingProcess
    {
        /// <summary>
        /// Cached exit instances; each is created on the first read of its property and reused
        /// after that.
        /// </summary>
        private StepExitRequirement requirement;
        private StepExitFormula formula;
        private StepExitBaseCalculation baseCalculation;

        public int ProcessId { get; set; }
        public string ProcessRef { get; set; }
        public string ProcessDesc { get; set; }

        public UserExitProcess UserExitProcess { get; set; }

        public StepExitRequirement Requirement   
        {
            get
            {
                if (requirement == null)
                {
                    // With a class name set, Type.GetType resolves it and Activator creates it; a
                    // name that cannot be resolved makes CreateInstance throw, and a null
                    // UserExitProcess throws here.
                    if (string.IsNullOrEmpty(UserExitProcess.RequirementClass))
                        requirement = new StepExitRequirement();
                    else
                        requirement = Activator.CreateInstance(Type.GetType(UserExitProcess.RequirementClass)) as StepExitRequirement;
                }
                return requirement;
            }
        }
        public StepExitFormula Formula 
        { 
            get
            {
                if (formula == null)
                {
                    // Same lazy pattern as Requirement, driven by FormulaClass.
                    if (string.IsNullOrEmpty(UserExitProcess.FormulaClass))
                        formula = new StepExitFormula();
                    else
                        formula = Activator.CreateInstance(Type.GetType(UserExitProcess.FormulaClass)) as StepExitFormula;
                }
                return formula;
            }
        }
        public StepExitBaseCalculation BaseCalculation
        {
            get
            {
                if (baseCalculation == null)
                {
                    // Same lazy pattern as Requirement, driven by BaseCalculationClass.
                    if (string.IsNullOrEmpty(UserExitProcess.BaseCalculationClass))
                        baseCalculation = new StepExitBaseCalculation();
                    else
                        baseCalculation = Activator.CreateInstance(Type.GetType(UserExitProcess.BaseCalculationClass)) as StepExitBaseCalculation;
                }
                return baseCalculation;
            }
        }
        
        // the steps are held in a dictionary
        // the stepno is the key
        public Dictionary<int, PricingProcessStep> Steps = new Dictionary<int, PricingProcessStep>();
        /// <summary>
        /// Output definitions keyed by output id; they are copied into each document as fresh
        /// entries before calculation.
        /// </summary>
        public Dictionary<int, PricingOutput> PricingOutputs = new Dictionary<int, PricingOutput>();

        // use this method to execute the pricing based on a pricing doc
        public void ExecutePricingBefore(PricingDoc pricingDoc)
        {
            // Must run before ExecutePricing, because it creates the document output entries that
            // AfterCalculateProcess adds into by key, and it clears the results that are summed
            // afterwards.
            BeforeCalculateProcess(pricingDoc);
        }
        
        public void ExecutePricing(PricingDoc pricingDoc, bool isAssort)
        {
            // Calculation runs before totalling so that item outputs and results exist when
            // AfterCalculateProcess sums them into the document.
            CalculateProcess(pricingDoc);
            AfterCalculateProcess(pricingDoc);
        }

        public void BeforeCalculateProcess(PricingDoc pricingDoc)
        {
            // reset variables
            pricingDoc.Outputs.Clear();
            // One entry per process output id, each starting at Amount zero, so totals from an
            // earlier run do not carry over.
            foreach (int outputId in PricingOutputs.Keys)
            {
                pricingDoc.Outputs.Add(outputId, new PricingDocOutput(PricingOutputs[outputId]));
            }
            
            // Cleared here; the activity loop at the end works on whatever entries the step usages
            // called below have added.
            pricingDoc.Assortments.Clear();

            pricingDoc.Results.Clear();

            // first check the pricing items and create instances of assortments
            // (execute psu methods with items that are assortment method only)
            foreach (int itemNo in pricingDoc.PricingItems.Keys)
            {
                PricingItem pricingItem = pricingDoc.PricingItems[itemNo];
                // Zero-quantity items take part in no step in this pass.
                if (pricingItem.Quantity == 0)
                    continue;

                // execute steps that have assortment usage
                foreach (int stepNo in Steps.Keys)
                {
                    PricingProcessStep step = Steps[stepNo];
                    StepType stepType = step.StepType;
                    // The usage is picked from the step type alone here, without the statistical
                    // "V" override that CalculateProcess applies.
                    StepUsage stepUsage = StepUsageFactory.GetInstance(stepType);
                    
                    // check if step uses assortment or is a free good without base step
                    if (stepUsage is StepUsageAssortment || (stepUsage is StepUsageFreeGood && step.BaseStepNo == -1))
                    {
                        // Free-good items are kept out of assortment steps but can still run
                        // free-good steps that have no base step.
                        if (stepUsage is StepUsageAssortment && pricingItem.ItemType.Equals(PricingItem.ITEM_TYPE_FREE_GOOD))
                            continue;

                        // for assortment steps we need to check if we have a base step that is <0 or !StepUsageAssortment
                        // this will bring up the item quantities used in assortments
                        if (stepUsage is StepUsageAssortment && !string.IsNullOrEmpty(step.UserExitProcessStep.StepTypeRefList))
                        {
                            foreach (int baseStepNo in Steps.Keys)
                            {
                                // Only negative-numbered steps can serve as base steps for an
                                // assortment list.
                                if (baseStepNo < 0)
                                {
                                    PricingProcessStep baseStep = Steps[baseStepNo];
                                    StepType baseStepType = baseStep.StepType;

                                    if (step.UserExitProcessStep.StepTypeRefList.Contains(baseStepType.StepTypeRef))
                                    {
                                        StepUsage baseStepUsage = StepUsageFactory.GetInstance(baseStepType);
                                        if (!(baseStepUsage is StepUsageAssortment))
                                        {
                                            bool stepActivated = stepUsage.CalculateStepUsage(baseStep, pricingItem, "ATOT");
                                            // The mandatory check is made for each matching base
                                            // step, so one item can collect several messages for
                                            // the same assortment step.
                                            if (step.MandatoryFlag && !stepActivated)
                                            {
                                                pricingItem.Messages.Add(Message_MandatoryStepNotActivated(step));
                                            }
                                        }
                                    }
                                }
                            }
                            // An assortment step with a list never runs against its own step here.
                            continue;
                        }

                        // free good steps without a base step
                        if (stepUsage is StepUsageFreeGood)
                        {
                            // Mode "FREE" is passed for these steps, and this branch raises no
                            // mandatory-step message.
                            stepUsage.CalculateStepUsage(step, pricingItem, "FREE");
                        }
                    }
                }
            }

            // finally check the assortments, to see if they are still active
            foreach (Assortment assortment in pricingDoc.Assortments.Values)
            {
                // An assortment is turned off when its item count is below MinItems or above
                // MaxItems; a limit of zero or less turns that check off.
                if (assortment.MinItems > 0 && assortment.AssortmentItems.Count < assortment.MinItems)
                {
                    assortment.IsActive = false;
                    continue;
                }
                else if (assortment.MaxItems > 0 && assortment.AssortmentItems.Count > assortment.MaxItems)
                {
                    assortment.IsActive = false;
                    continue;
                }

                assortment.IsActive = true;

                // AssortmentType is compared case-sensitively; an active assortment of any other
                // type keeps whatever Actual and Usable the step usages gave it.
                if (assortment.AssortmentType.Equals("NORMAL"))
                {
                    foreach (AssortmentItem assortmentItem in assortment.AssortmentItems)
                    {
                        // ceiling the quantity - it can end up being a tiny bit under a round number
                        // due to the conversion
                        decimal actualFloor = Math.Floor(assortmentItem.Actual);
                        // Example: Actual 2.999995 has floor 2 and is at least 2.99999, so it
                        // becomes 3; Actual 2.5 stays 2.5.
                        decimal ceilingLimit = 0.99999M;

                        if (assortmentItem.Actual >= actualFloor + ceilingLimit)
                            assortmentItem.Actual = Math.Ceiling(assortmentItem.Actual);

                        // A ratio of 0 adds the item's quantity to the total. Otherwise the
                        // assortment becomes the smallest number of whole sets, for example actual
                        // 7 at ratio 2 gives 3.
                        if (assortmentItem.Ratio == 0)
                        {
                            assortment.Actual += assortmentItem.Actual;
                        }
                        else
                        {
                            // Example with Actual starting at 0: items with actual 7 at ratio 2
                            // and actual 10 at ratio 3 both give 3, so Actual is 3; a further item
                            // with actual 4 at ratio 2 gives 2 and lowers Actual to 2.
                            decimal qty = Math.Floor(assortmentItem.Actual / assortmentItem.Ratio);
                            // An item with too little for one full set turns the whole assortment
                            // off and ends the item loop, so Usable is not assigned in this pass.
                            if (qty < 1)
                            {
                                assortment.IsActive = false;
                                break;
                            }
                            if (assortment.Actual == 0 || qty < assortment.Actual)
                            {
                                assortment.Actual = qty;
                            }
                        }
                    }

                    if (assortment.IsActive)
                    {
                        // UsableLimit -1 sets Usable to the number of items, 0 means no cap, and a
                        // positive limit caps it: for example, Actual 5 with limit 3 gives Usable
                        // 3.
                        if (assortment.UsableLimit == -1)
                            assortment.Usable = assortment.AssortmentItems.Count;
                        else if (assortment.UsableLimit == 0)
                            assortment.Usable = assortment.Actual;
                        else if (assortment.Actual > assortment.UsableLimit)
                            assortment.Usable = assortment.UsableLimit;
                        else
                            assortment.Usable = assortment.Actual;
                    }

                    // Runs whether or not the assortment stayed active. Example: an item with
                    // ratio 2 in an assortment with Usable 3 gets Usable 6.
                    foreach (AssortmentItem item in assortment.AssortmentItems)
                    {
                        // in case no min quantity is entered, the actal quantity is the usable quantity
                        if (item.Ratio == 0)
                        {
                            item.Usable = item.Actual;
                        }
                        else
                        {
                            item.Usable = item.Ratio*assortment.Usable;
                        }
                    }
                }
                else if (assortment.AssortmentType.Equals("FIXED"))
                {
                    // this type of assortment will work as a fixed price promotion offer
                    // so there ratios, and minitems and maxitems will be checked, but the
                    // usable is the usable limit
                    assortment.Usable = assortment.UsableLimit;
                    // FIXED adds every item's Actual into the assortment, unlike NORMAL, which
                    // counts whole sets for items that have a ratio.
                    foreach (AssortmentItem item in assortment.AssortmentItems)
                    {
                        assortment.Actual += item.Actual;
                    }
                    // Example: MinQuantity 10, MaxQuantity 20 and a total Actual of 8 turn the
                    // assortment off with Usable 0; a limit of zero is not checked.
                    if (assortment.MinQuantity > 0)
                    {
                        if (assortment.Actual < assortment.MinQuantity)
                        {
                            assortment.IsActive = false;
                            assortment.Usable = 0;
                        }
                    }
                    if (assortment.MaxQuantity > 0)
                    {
                        if (assortment.Actual > assortment.MaxQuantity)
                        {
                            assortment.IsActive = false;
                            assortment.Usable = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Free-good items pass through the steps before normal items do; items of any other type
        /// are not priced here.
        /// </summary>
        public void CalculateProcess(PricingDoc pricingDoc)
        {
            // first pass the free good items against the pricing process
            foreach (int itemNo in pricingDoc.PricingItems.Keys)
            {
                try
                {
                    // get the pricing item and make sure it has a quantity
                    PricingItem pricingItem = pricingDoc.PricingItems[itemNo];
                    if (pricingItem.Quantity == 0)
                        continue;

                    if (!pricingItem.ItemType.Equals(PricingItem.ITEM_TYPE_FREE_GOOD))
                        continue;

                    foreach (int stepNo in Steps.Keys)
                    {
                        var processStep = Steps[stepNo];
                        var userExitStep = processStep.UserExitProcessStep;
                        var stepType = processStep.StepType;

                        // Statistical = Subtotal
                        StepUsage stepUsage;
                        // Statistical must be exactly "X" (case-sensitive); in that case the "V"
                        // usage replaces the one chosen by the step type.
                        if (userExitStep.Statistical != null && userExitStep.Statistical.Equals("X"))
                            stepUsage = StepUsageFactory.GetInstance("V");
                        else
                            stepUsage = StepUsageFactory.GetInstance(stepType);

                        // handle assortments in different method
                        if (stepUsage is StepUsageAssortment)
                            continue;

                        // handle other free good records in different method
                        if (stepUsage is StepUsageFreeGood && processStep.BaseStepNo == -1)
                            continue;

                        bool stepActivated = false;
                        // Free-good usages that have a base step get mode "FREE"; all other usages
                        // get an empty mode string.
                        if (stepUsage is StepUsageFreeGood)
                        {
                            stepActivated = stepUsage.CalculateStepUsage(processStep, pricingItem, "FREE");
                        }
                        else
                        {
                            stepActivated = stepUsage.CalculateStepUsage(processStep, pricingItem, string.Empty);
                        }
                        // A mandatory step that does not activate adds a message to the item
                        // rather than throwing, so pricing carries on with the next step.
                        if (processStep.MandatoryFlag && !stepActivated)
                        {
                            pricingItem.Messages.Add(Message_MandatoryStepNotActivated(processStep));
                        }
                    }
                } 
                catch (Exception e)
                {
                    throw e;
                }
            }

            // then pass the normal items against the pricing process
            foreach (int itemNo in pricingDoc.PricingItems.Keys)
            {
                PricingItem pricingItem = pricingDoc.PricingItems[itemNo];
                // Same zero-quantity and type filter as the free-good pass, but this pass keeps
                // only items of type NORM.
                if (pricingItem.Quantity == 0 || !pricingItem.ItemType.Equals(PricingItem.ITEM_TYPE_NORMAL))
                    continue;

                try
                {
                    // Same per-step logic as the free-good pass above.
                    foreach (int stepNo in Steps.Keys)
                    {
                        var processStep = Steps[stepNo];
                        var userExitStep = processStep.UserExitProcessStep;
                        var stepType = processStep.StepType;

                        // Statistical = Subtotal
                        StepUsage stepUsage;
                        if (userExitStep.Statistical != null && userExitStep.Statistical.Equals("X"))
                            stepUsage = StepUsageFactory.GetInstance("V");
                        else
                            stepUsage = StepUsageFactory.GetInstance(stepType);

                        // handle assortments in different method
                        if (stepUsage is StepUsageAssortment)
                            continue;

                        // handle other free good records in different method
                        if (stepUsage is StepUsageFreeGood && processStep.BaseStepNo == -1)
                            continue;

                        bool stepActivated = false;
                        if (stepUsage is StepUsageFreeGood)
                        {
                            stepActivated = stepUsage.CalculateStepUsage(processStep, pricingItem, "FREE");
                        }
                        else
                        {
                            stepActivated = stepUsage.CalculateStepUsage(processStep, pricingItem, string.Empty);
                        }
                        if (processStep.MandatoryFlag && !stepActivated)
                        {
                            pricingItem.Messages.Add(Message_MandatoryStepNotActivated(processStep));
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Sums over all items in the document, whatever their type or quantity.
        /// </summary>
        public void AfterCalculateProcess(PricingDoc pricingDoc)
        {
            foreach (PricingItem pricingItem in pricingDoc.PricingItems.Values)
            {
                // first get all pricing results, for reporting and output
                foreach (int outputId in pricingItem.Outputs.Keys)
                {
                    // Indexing by outputId throws KeyNotFoundException if an item holds an output
                    // id that BeforeCalculateProcess did not create in the document.
                    pricingDoc.Outputs[outputId].Amount += pricingItem.Outputs[outputId].Amount;
                }

                // Results were cleared in BeforeCalculateProcess; without that call, a second run
                // would add onto the earlier totals.
                foreach (PricingItemResult result in pricingItem.Results)
                {
                    // add up the results per step
                    PricingDocResult docResult;
                    // Example: two items with step 30 results of CalcAmount 4 and 6 give one
                    // document result for step 30 with CalcAmount 10.
                    if (!pricingDoc.Results.TryGetValue(result.StepNo, out docResult))
                    {
                        docResult = new PricingDocResult {StepNo = result.StepNo, StepType = result.StepType};
                        pricingDoc.Results.Add(docResult.StepNo, docResult);
                    }
                    docResult.InputAmount += result.InputAmount;
                    docResult.CalcAmount += result.CalcAmount;
                    docResult.OutputAmount += result.OutputAmount;
                }
            }

        }

      

        public Message Message_InvalidStepUsageType(StepType stepType)
        {
            // &1 takes the step type ref and &2 its usage code.
            return Message.GetInstance("E", "Process", 1, "StepType &1 references invalud StepUsageType &2",
                                                stepType.StepTypeRef, stepType.StepUsage);
        }

        public Message Message_MandatoryStepNotActivated(PricingProcessStep pricingProcessStep)
        {
            // Raised as type "E", number 2 of class "Process"; &1 becomes the step number.
            return Message.GetInstance("E", "Process", 2, "Mandatory Step &1 did not Activate",
                                                pricingProcessStep.StepNo.ToString());
        }

        public override string ToString()
        {
            return ProcessRef;
        }
    }
}
