/*
 * Builds messages whose text can carry up to four placeholders, &1 to &4. Each shorter GetInstance
 * overload passes null for the variables it lacks to the eight-argument overload. That overload
 * turns null text and variables into empty strings, replaces each placeholder with its variable,
 * and keeps both the resolved text and the raw variables. ToString appends the type, class and
 * number in brackets after the text.
 */
using System;

namespace PricingApi
{
    public class Message
    {
        public string MessageType { get; set; }
        public string MessageClass { get; set; }
        public int MessageNumber { get; set; }
        public string MessageText { get; set; }
        public string MessageVar1 { get; set; }
        public string MessageVar2 { get; set; }
        public string MessageVar3 { get; set; }
        public string MessageVar4 { get; set; }

        /// <summary>
        /// Passing null for all four variables means any placeholder left in the text is replaced
        /// by an empty string.
        /// </summary>
        public static Message GetInstance(string messageType, string messageClass, int messageNumber, string messageText)
        {
            return GetInstance(messageType, messageClass, messageNumber, messageText,
                               null, null, null, null);
        }
        
        public static Message GetInstance(string messageType, string messageClass, int messageNumber, string messageText,
            string messageVar1)
        {
            return GetInstance(messageType,messageClass,messageNumber,messageText,
                messageVar1, null, null, null);
        }

        public static Message GetInstance(string messageType, string messageClass, int messageNumber, string messageText, 
            string messageVar1, string messageVar2)
        {
            return GetInstance(messageType, messageClass, messageNumber, messageText,
                messageVar1, messageVar2, null, null);
        }

        public static Message GetInstance(string messageType, string messageClass, int messageNumber, string messageText, 
            string messageVar1,  string messageVar2, string messageVar3)
        {
            return GetInstance(messageType, messageClass, messageNumber, messageText,
                messageVar1, messageVar2, messageVar3, null);
        }

        /// <summary>
        /// Example: text "Step &amp;1 failed" with messageVar1 "30" gives MessageText "Step 30
        /// failed". Replacement runs in order from &amp;1 to &amp;4, so a variable value that
        /// itself holds a later placeholder such as "&amp;2" is replaced again by the later step.
        /// </summary>
        public static Message GetInstance(string messageType, string messageClass, int messageNumber, string messageText, 
            string messageVar1,  string messageVar2, string messageVar3, string messageVar4)
        {
            // Nulls become empty strings so the Contains calls below never run on a null text, and
            // every property this method sets is non-null.
            if (messageText == null)
            {
                messageText = string.Empty;
            }

            if (messageVar1 == null)
            {
                messageVar1 = string.Empty;
            }

            if (messageVar2 == null)
            {
                messageVar2 = string.Empty;
            }

            if (messageVar3 == null)
            {
                messageVar3 = string.Empty;
            }

            if (messageVar4 == null)
            {
                messageVar4 = string.Empty;
            }

            // The Contains checks only decide whether Replace is called; text without the
            // placeholder would come back from Replace unchanged anyway.
            if (messageText.Contains("&1"))
            {
                messageText = messageText.Replace("&1",messageVar1);
            }

            if (messageText.Contains("&2"))
            {
                messageText = messageText.Replace("&2", messageVar2);
            }

            if (messageText.Contains("&3"))
            {
                messageText = messageText.Replace("&3", messageVar3);
            }

            if (messageText.Contains("&4"))
            {
                messageText = messageText.Replace("&4", messageVar4);
            }

            return new Message
                                   {
                                       MessageType = messageType,
                                       MessageClass = messageClass,
                                       MessageNumber = messageNumber,
                                       MessageText = messageText,
                                       MessageVar1 = messageVar1,
                                       MessageVar2 = messageVar2,
                                       MessageVar3 = messageVar3,
                                       MessageVar4 = messageVar4,
                                   };
        }

        /// <summary>
        /// Example: text "Mandatory Step 30 did not Activate" with type "E", class "Process" and
        /// number 2 gives "Mandatory Step 30 did not Activate[E,Process,2]".
        /// </summary>
        public override string ToString()
        {
            return MessageText + "[" + MessageType + "," + MessageClass + "," + MessageNumber + "]";
        }
    }
}
