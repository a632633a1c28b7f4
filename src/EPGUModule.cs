namespace SMEVServiceLicense
{
    /// <summary>
    /// Codes 50 and 54. Region 50 uses RPGU in ListAllowPortal even though it is listed here.
    /// </summary>
    public class EPGUModule
    {
        /// <summary>
        /// Данные регионы используют проверки в рамках порпала ЕПГУ
        /// </summary>
        public static int[] ListModuleChecks = new int[] { 50, 54 };
    }
}
