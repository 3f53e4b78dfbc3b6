/*
 * Mutable record for one control: integer ID and Type, plus strings for names, item, item value
 * and two flags, with no serialization attributes.
 */
using System;

namespace taldaLor.SFA.Shared.Model
{
    public class WF_ControlModel
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public int Type { get; set; }

        public string ControlName { get; set; }
        public string ControlItem { get; set; }
        public string ControlItemValue { get; set; }
        public string EditbaleFlag { get; set; }
        public string MandetoryFlag { get; set; }
    }
}
