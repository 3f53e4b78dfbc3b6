/*
 * Describes a kind of pricing step: its identity fields, the usage code that StepUsageFactory maps
 * to a handler, and its sequences. Sequence is created with the object, so it starts empty rather
 * than null.
 */
using System;
using System.Collections.Generic;

namespace PricingApi
{
    public class StepType
    {
        public Int32 StepTypeId { get; set; }
        public String StepTypeName { get; set; }
        public String StepTypeRef { get; set; }
        public String StepTypeDesc { get; set; }
        public String StepUsage { get; set; }
        public Dictionary<Int32, StepTypeSequence> Sequence = new Dictionary<Int32, StepTypeSequence>();
        public UserExitStepType UserExitStepType { get; set; }

        public override String ToString() {
            return this.StepTypeRef;
        }
    }
}
