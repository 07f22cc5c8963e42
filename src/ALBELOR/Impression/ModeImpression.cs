/*
 * Selects hydraulic or mechanical printing; no member has 0, the default value.
 */
namespace ALBELOR.Impression
{
    public enum ModeImpression { ImpressionHydraulique = 1,
    ImpressionMecanique = 2 }
}
