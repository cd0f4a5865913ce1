/*
 * Keeps the on/off state of eight relay outputs in eight separate fields and reaches them by a
 * one-based output number through a get method and a set method. All outputs are off after
 * construction.
 */
using System;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassEventRelay
    {
        #region Members
        private bool fOut1;
        private bool fOut2;
        private bool fOut3;
        private bool fOut4;
        private bool fOut5;
        private bool fOut6;
        private bool fOut7;
        private bool fOut8;
        #endregion //Members
        #region Constructors
        public ClassEventRelay()
        {
            fOut1 = false;
            fOut2 = false;
            fOut3 = false;
            fOut4 = false;
            fOut5 = false;
            fOut6 = false;
            fOut7 = false;
            fOut8 = false;
        }
        #endregion //Constructors
        #region Functions
        /// <summary>
        /// Numbers run 1 to 8, not 0 to 7; any other value, 0 included, returns false, which cannot
        /// be told apart from an output that is off. Example: GetOutputsState(3) returns fOut3,
        /// while GetOutputsState(9) returns false.
        /// </summary>
        public bool GetOutputsState( Byte NumOfOutputs)
        {
            switch (NumOfOutputs)
            {
                case 1:
                    return fOut1;
                case 2:
                    return fOut2;
                case 3:
                    return fOut3;
                case 4:
                    return fOut4;
                case 5:
                    return fOut5;
                case 6:
                    return fOut6;
                case 7:
                    return fOut7;
                case 8:
                    return fOut8;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Mirrors GetOutputsState: 1 to 8 select an output, and any other number is silently
        /// ignored, so SetOutputsState(0, true) changes nothing and raises no error.
        /// </summary>
        public void SetOutputsState(Byte NumOfOutputs, bool aState)
        {
            switch (NumOfOutputs)
            {
                case 1:
                    fOut1 = aState;
                    break;
                case 2:
                    fOut2 = aState;
                    break;
                case 3:
                    fOut3 = aState;
                    break;
                case 4:
                    fOut4 = aState;
                    break;
                case 5:
                    fOut5 = aState;
                    break;
                case 6:
                    fOut6 = aState;
                    break;
                case 7:
                    fOut7 = aState;
                    break;
                case 8:
                    fOut8 = aState;
                    break;
                default:
                    break;
            }
        }
        #endregion //Functions

    }
}
