namespace AffichageCana
{
    public enum eTypeDePose
    {
        /// <summary>
        /// Values step by ten; code may store or compare these numbers, so keep them fixed.
        /// </summary>
        tpAucune = 0,
        tpPoseEnTranchée = 10,
        tpPoseEnRemblai = 20,
    }

    /// <summary>
    /// Unité des angles.
    /// </summary>
    public enum eUnitAngle
    {
        uaDegree = 1,
        uaRadian = 2
    }

    /// <summary>
    /// Unité des longueurs.
    /// </summary>
    public enum eUnit
    {
        /// <summary>
        /// Each value is the number of that unit in one metre: 1 m is 1000 mm.
        /// </summary>
        unitMeter = 1,
        unitDecimeter = 10,
        unitCentimeter = 100,
        unitMillimeter = 1000
    }

    /// <summary>
    /// Unité des surfaces.
    /// </summary>
    public enum eUnitSurface
    {
        /// <summary>
        /// Each value is the number of square metres in the unit: 1 ha is 10000 m².
        /// </summary>
        usMètreCarré = 1,
        usHectare = 10000
    }
}
