/*
 * Gives a step-type user exit two string properties backed by the inherited get and set under the
 * keys USAGE (not the process-level USE) and REFS.
 */
using System;

namespace PricingApi
{
	public class UserExitStepType : UserExit
	{
		public const string STEP_TYPE_USAGE = "USAGE";
		public const string STEP_TYPE_REF_LIST = "REFS";

		public UserExitStepType(String userExitNameString) : base(userExitNameString) { }

		public String StepTypeUsage
		{
			get { return get(STEP_TYPE_USAGE); }
			set { set(STEP_TYPE_USAGE, value); }
		}
		public String StepTypeRefList
		{
			get { return get(STEP_TYPE_REF_LIST); }
			set { set(STEP_TYPE_REF_LIST, value); }
		}
	}
}
