/*
 * Names a message type and the count of messages of that type.
 */
using System;

namespace taldaLor.SFA.Shared.Model
{
    public class MESSAGESTYPEVIEW
    {
        public String Name
        {
            get;
            set;
        }
        public int MessagesCount
        {
            get;
            set;
        }
    }
}
