/*
 * Pairs a name with a ClassProject object; the constructor starts it with a new default project,
 * and the Project setter stores the given reference, not a copy.
 */
using System;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassHisto
    {
        private ClassProject fProjectState;
        private string fName = "";
        #region Constructeur
        public ClassHisto()
        {
            fProjectState = new ClassProject();
            fName = "";
        }
        #endregion // Constructeur 
        #region Getter/Setter
        public ClassProject Project
        {
            get { return fProjectState; }
            set { fProjectState = value; }
        }

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }
        #endregion // Getter/Setter
    }
}
