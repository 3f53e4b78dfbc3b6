/*
 * Wraps a process-level user exit in typed properties that read and write string values under
 * fixed short keys through the inherited get and set.
 */
using System;

namespace PricingApi
{
	public class UserExitProcess : UserExit
	{
		/// <summary>
		/// Property access goes only through these key strings, so editing a value here changes
		/// which stored entry its property reaches.
		/// </summary>
		public const string USAGE = "USE";
		public const string REQUIREMENT_CLASS = "REQ_CLASS";
		public const string FORMULA_CLASS = "FORM_CLASS";
		public const string BASE_CALCULATION_CLASS = "BASE_CLASS";
		public const string EXCLUSION_LIST = "EXCL";

		public UserExitProcess(String userExitNameString) : base(userExitNameString) { }

		public String Usage
		{
			get { return get(USAGE); }
			set { set(USAGE, value); }
		}

		public String RequirementClass
		{
			get { return get(REQUIREMENT_CLASS); }
			set { set(REQUIREMENT_CLASS, value); }
		}

		public String FormulaClass
		{
			get { return get(FORMULA_CLASS); }
			set { set(FORMULA_CLASS, value); }
		}

		public String BaseCalculationClass
		{
			get { return get (BASE_CALCULATION_CLASS); }
			set { set(BASE_CALCULATION_CLASS, value); }
		}

		public String ExclusionList
		{
			get { return get(EXCLUSION_LIST); }
			set { set(EXCLUSION_LIST, value); }
		}
	}
}
