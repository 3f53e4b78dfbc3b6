/*
 * Maps one-letter step usage codes to StepUsage handlers and caches one instance per code in a
 * static dictionary. Every caller asking for the same code gets the same object for the life of
 * the process, so handlers must not keep per-item state in fields. GetInstance(StepType) simply
 * reads the step type's StepUsage code.
 */
using System;
using System.Collections.Generic;

namespace PricingApi
{
    public static class StepUsageFactory
    {
        private static Dictionary<String, StepUsage> stepUsageCache = new Dictionary<String, StepUsage>();

        public static StepUsage GetInstance(StepType stepType) {
            return GetInstance(stepType.StepUsage);
        }

        /// <summary>
        /// An unrecognised code returns null and is not cached, so each later call runs the switch
        /// again. A null code makes TryGetValue throw ArgumentNullException.
        /// </summary>
        public static StepUsage GetInstance(String usage) {
            StepUsage stepUsage = null;
            if (!stepUsageCache.TryGetValue(usage, out stepUsage)) {
                // Each case builds its handler once and adds it under its code; a new case needs
                // both steps, or every call would build a fresh instance.
                switch (usage) {
                    case "I":
                        stepUsage = new StepUsageItem();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "J":
                        stepUsage = new StepUsageAdjustment();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "H":
                        stepUsage = new StepUsageHeader();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "A":
                        stepUsage = new StepUsageAssortment();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "S":
                        stepUsage = new StepUsageSubTotal();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "V":
                        stepUsage = new StepUsageValuation();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "X":
                        stepUsage = new StepUsageFormula();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "F":
                        stepUsage = new StepUsageFreeGood();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "E":
                        stepUsage = new StepUsageExclusionGroup();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                    case "C":
                        stepUsage = new StepUsageMultiple();
                        stepUsageCache.Add(usage, stepUsage);
                        break;
                }
            }
            return stepUsage;
        }
    }
}
