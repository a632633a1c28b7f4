/*
 * Two region predicates, each true for exactly one code: GetIsUseUnp for 50 and GetIsUseRnip for
 * 77.
 */
namespace SMEVServiceLicense
{
    /// <summary>
    /// Дополнительное функции по регионам
    /// </summary>
    public class GISGMPAdapterRegion
    {
        public static bool GetIsUseUnp(byte regionCode)
        {
            return regionCode == 50;
        }

        public static bool GetIsUseRnip(byte regionCode)
        {
            return regionCode == 77;
        }
    }
}
