/*
 * Concrete factory that builds a fresh laying-mode object for a requested eModeDePose value.
 */
using System;

namespace ALBELOR.Mecanique.ModeDePose
{
    [Serializable]
    public class ModeDePoseFactory : IModeDePoseFactory
    {
        #region =========================== private members =================================
        private eModeDePose _emodeDePose;
        #endregion

        #region =========================== public members ==================================
        public eModeDePose ModeDePose { get => _emodeDePose; set => _emodeDePose = value; }
        #endregion

        #region =========================== Constructor ======================================
        public ModeDePoseFactory() { }
        #endregion

        #region ===================== public methods =================================
        /// <summary>
        /// Each call returns a new Remblai or Tranchee instance. Any other enum value gives null,
        /// so callers must check the result. The ModeDePose property takes no part in this choice.
        /// </summary>
        public override IModeDePose GetModeDePose(eModeDePose modeDePose)
        {
            switch (modeDePose)
            {
                case eModeDePose.Remblai:
                    return new Remblai();

                case eModeDePose.Tranchee:
                    return new Tranchee();
            }

            return null;
        }
        #endregion
    }
}
