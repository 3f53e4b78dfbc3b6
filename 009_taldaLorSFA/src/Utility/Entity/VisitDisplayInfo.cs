/*
 * Holds a visit id, the VisitInfo loaded for it and a visibility flag that starts false. Load
 * assigns the id first and then fills VisitInfo from VisitManager.
 */
using taldaLor.SFA.Shared.DAL;

namespace taldaLor.SFA.Utility.Entity
{
    public class VisitDisplayInfo
    {
        private string visitID;
        private VisitInfo visitInfo;

        private bool isVisible;

        public VisitDisplayInfo()
        {
            IsVisible = false;
        }

        /// <summary>
        /// If VisitManager.Load throws, VisitID already holds the new id while VisitInfo keeps the
        /// old one. Setting VisitID directly never reloads VisitInfo.
        /// </summary>
        public void Load(string visitID)
        {
            VisitID = visitID;
            VisitInfo = VisitManager.Load(VisitID);
        }

        public string VisitID
        {
            get { return visitID; }
            set { visitID = value; }
        }

        public VisitInfo VisitInfo
        {
            get { return visitInfo; }
            set { visitInfo = value; }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }
    }
}
