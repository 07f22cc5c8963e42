/*
 * Declares the factory contract that turns an eModeDePose value into the matching IModeDePose
 * object.
 */
using System;

namespace ALBELOR.Mecanique.ModeDePose
{
    [Serializable]
    public abstract class IModeDePoseFactory
    {
        #region ===================== public methods =================================

        public abstract IModeDePose GetModeDePose(eModeDePose modeDePose);
        #endregion
    }
}
