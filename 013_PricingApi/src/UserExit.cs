/*
 * Parses a settings string of the form key=value;key=value into a string dictionary. Its accessors
 * return null for absent keys and add or replace on write, and ToString joins the pairs back in
 * the same form.
 */
using System;
using System.Collections.Generic;

namespace PricingApi
{
    public class UserExit : Dictionary<string,string>
    {
        public const string IMPLEMENTATION_CLASS = "IMPCLS";

        /// <summary>
        /// The value is stored under key IMPCLS.
        /// </summary>
        public string ImplementationClass
        {
            get { return get(IMPLEMENTATION_CLASS); }
            set { set(IMPLEMENTATION_CLASS, value); }
        }

        protected string get(string key)
        {
            if (this.ContainsKey(key))
                return this[key];

            return null;
        }

        protected void set(string key, string value)
        {
            if (this.ContainsKey(key))
                this[key] = value;
            else
                this.Add(key, value);
        }


        public UserExit(string userExitNameString)
        {
            if (!string.IsNullOrEmpty(userExitNameString))
            {
                // Pieces that do not split into exactly two parts are dropped, so "A=1;B;C=2=3"
                // keeps only A; a repeated key makes Add throw.
                string[] items = userExitNameString.Split(';');

                foreach (string item in items)
                {
                    string[] keyValue = item.Split('=');
                    if (keyValue.Length == 2)
                        base.Add(keyValue[0], keyValue[1]);
                }
            }
        }


        public override string ToString()
        {
            string result = string.Empty;

            foreach(var pair in this)
                result = result + (string.IsNullOrEmpty(result) ? "" : ";") + pair.Key + "=" + pair.Value;

            return result;
        }
    }
}
