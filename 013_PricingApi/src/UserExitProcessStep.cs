/*
 * Exposes the settings of one process step as string properties, each forwarding to the inherited
 * get and set with its own key constant; the constructor only hands the name to the base class.
 */
using System;

namespace PricingApi
{
	public class UserExitProcessStep : UserExit
	{
		/// <summary>
		/// Several keys are abbreviated (REQ, VAR, FORM), while the exclusion keys repeat the
		/// constant names in full; the value, not the constant name, is the stored key.
		/// </summary>
		public const string REQUIREMENT_NUMBER = "REQ";
		public const string VARIABLE_ID = "VAR";
		public const string SUBTOTAL_LIST = "LIST";
		public const string SUBTOTAL_RANGE = "RANGE";
		public const string FORMULA_NUMBER = "FORM";
		public const string BASE_CALCULATION = "BASE";
		public const string STATISTICAL = "STAT";
		/// <summary>
		/// Same REFS key as UserExitStepType.STEP_TYPE_REF_LIST, so the two classes spell their
		/// reference-list key the same way.
		/// </summary>
		public const string STEP_TYPE_REF_LIST = "REFS";
		public const string EXCL_TYPE = "EXCL_TYPE";
		public const string EXCL_GROUP = "EXCL_GROUP";
		public const string EXCL_LIST1 = "EXCL_LIST1";
		public const string EXCL_LIST2 = "EXCL_LIST2";

		public UserExitProcessStep (String userExitNameString) : base(userExitNameString) { }

		public String RequirementNumber
		{
			get { return get(REQUIREMENT_NUMBER); }
			set { set(REQUIREMENT_NUMBER, value); }
		}

		public String VariableId
		{
			get { return get(VARIABLE_ID); }
			set { set(VARIABLE_ID, value); }
		}

		public String SubtotalList
		{
			get { return get(SUBTOTAL_LIST); }
			set { set(SUBTOTAL_LIST, value); }
		}

		public String SubtotalRange
		{
			get { return get(SUBTOTAL_RANGE); }
			set { set(SUBTOTAL_RANGE, value); }
		}

		public String FormulaNumber
		{
			get { return get(FORMULA_NUMBER); }
			set { set(FORMULA_NUMBER, value); }
		}

		public String BaseCalculation
		{
			get { return get(BASE_CALCULATION); }
			set { set(BASE_CALCULATION, value); }
		}

		public String Statistical
		{
			get { return get(STATISTICAL); }
			set { set(STATISTICAL, value); }
		}

		public String StepTypeRefList
		{
			get { return get(STEP_TYPE_REF_LIST); }
			set { set (STEP_TYPE_REF_LIST, value); }
		}

		public String ExclusionType
		{
			get { return get(EXCL_TYPE); }
			set { set(EXCL_TYPE, value); }
		}

		public String ExclusionGroup
		{
			get { return get(EXCL_GROUP); }
			set { set(EXCL_GROUP, value); }
		}

		/// <summary>
		/// ExclusionList1 and ExclusionList2 are separate entries under EXCL_LIST1 and EXCL_LIST2;
		/// neither reads the process-level EXCL key.
		/// </summary>
		public String ExclusionList1
		{
			get { return get(EXCL_LIST1); }
			set { set(EXCL_LIST1, value); }
		}

		public String ExclusionList2
		{
			get { return get(EXCL_LIST2); }
			set { set(EXCL_LIST2, value); }
		}

	}
}
