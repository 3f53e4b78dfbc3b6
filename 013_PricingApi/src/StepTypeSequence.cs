/*
 * One numbered sequence entry of a step type, with its customer and product key types and a break
 * flag.
 */
namespace PricingApi
{
    public class StepTypeSequence
    {
        public StepType StepType { get; set; }
        public int Sequence { get; set; }
        public CustomerKeyType CustomerKeyType { get; set; }
        public ProductKeyType ProductKeyType { get; set; }
        public bool BreakFlag { get; set; }
        public UserExitStepTypeSequence UserExitStepTypeSequence { get; set; }
    }
}
