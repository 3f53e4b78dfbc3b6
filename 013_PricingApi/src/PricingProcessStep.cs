/*
 * Describes one step of a pricing process: its number, type, base step, mandatory flag and user
 * exit settings. SubTotalSteps works out which earlier step numbers a subtotal step covers, from
 * either a comma-separated LIST or a from-to RANGE in the user exit. It builds that list once and
 * caches it for later reads.
 */
using System;
using System.Collections.Generic;

namespace PricingApi
{
    public class PricingProcessStep
    {
        public PricingProcess PricingProcess { get; set; }

        public int StepNo { get; set; }
        public StepType StepType { get; set; }
        /// <summary>
        /// -1 marks a step with no base step; PricingProcess handles free-good steps with this
        /// value in its before-calculation pass.
        /// </summary>
        public int BaseStepNo { get; set; }
        public bool MandatoryFlag { get; set; }
        public UserExitProcessStep UserExitProcessStep { get; set; }
        public Dictionary<int, PricingOutput> PricingOutputs = new Dictionary<int, PricingOutput>();

        /// <summary>
        /// Null until SubTotalSteps is first read; after that the cached list is not rebuilt, even
        /// if the user exit changes.
        /// </summary>
        private List<int> subTotalSteps;
        public List<int> SubTotalSteps
        {
            get
            {
                if (subTotalSteps != null)
                    return subTotalSteps;

                subTotalSteps = new List<int>();
                // LIST holds text like "10,20" (the user exit has already taken off "LIST=") and
                // keeps only numbers below this step's own number. A part that is not a number
                // throws.
                if (UserExitProcessStep.ContainsKey("LIST"))
                {
                    string stepList = UserExitProcessStep.SubtotalList;
                    foreach (string stepString in stepList.Split(','))
                    {
                        int stepNo = -1;
                        if (Int32.TryParse(stepString, out stepNo))
                        {
                            // Example: LIST "10,20,40" on step 30 gives 10 and 20; 40 is dropped.
                            if (stepNo < StepNo)
                            {
                                subTotalSteps.Add(stepNo);
                            }
                        }
                        else
                        {
                            throw new Exception(Message_InvalidStepNoFormat(stepString).ToString());
                        }
                    }
                }
                else if (UserExitProcessStep.ContainsKey("RANGE"))
                {
                    string rangeString = UserExitProcessStep.SubtotalRange;

                    // Example: RANGE "10-40" on step 30, in a process with steps 10, 20, 30 and
                    // 50, gives 10 and 20. Text without a '-' makes the [1] index below throw
                    // IndexOutOfRangeException.
                    string fromStepString = rangeString.Split(new[] {'-'})[0];
                    int fromStepNo = 0;
                    if (!Int32.TryParse(fromStepString, out fromStepNo))
                    {
                        throw new Exception(Message_InvalidStepNoFormat(fromStepString).ToString());
                    }

                    string toStepString = rangeString.Split(new[] {'-'})[1];
                    int toStepNo = 0;
                    if (!Int32.TryParse(toStepString, out toStepNo))
                    {
                        throw new Exception(Message_InvalidStepNoFormat(toStepString).ToString());
                    }

                    // Only step numbers that exist in the process are added, unlike LIST, which
                    // takes the numbers as written.
                    foreach (int processStepNo in PricingProcess.Steps.Keys)
                    {
                        if (processStepNo < StepNo)
                        {
                            if (processStepNo >= fromStepNo && processStepNo <= toStepNo)
                            {
                                subTotalSteps.Add(processStepNo);
                            }
                        }
                    }
                }

                return subTotalSteps;
            }
        }

        public Message Message_InvalidSubTotalUserExitNameFormat()
        {
            // &1 takes the user exit's ToString text.
            return Message.GetInstance("E", "PricingProcessStep", 1, "Invalid UserExitName Format for SubTotal &1",
                                                UserExitProcessStep.ToString());
        }

        public Message Message_InvalidStepNoFormat(string stepString)
        {
            return Message.GetInstance("E", "PricingProcessStep", 2, "Invalid Step No Format &1 in &2",
                                                stepString, UserExitProcessStep.ToString());
        }
    }
}
