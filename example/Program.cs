/*
 * Turns each command-line argument into a region code and prints one text block per code, showing
 * what the library's static lookups report for it. Main checks and loops over the arguments, while
 * Print queries each lookup in turn: pilot function flags, GIS GMP adapter flags, portal
 * configuration, membership of the integer lists, web client access, exam level, FGIS ERP send
 * type with its OKATO row, and FSSP versions. A region missing from a lookup prints as "none" or
 * "no configuration" instead of failing.
 */
using System;
using System.Linq;

namespace SMEVServiceLicense.Example
{
    /// <summary>
    /// Prints what the library answers for each region code given on the command line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Takes one or more region codes (0 to 255) and prints a block for each.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                // With no arguments the usage text goes to standard error and the exit code is 1.
                Console.Error.WriteLine("usage: example REGION_CODE [REGION_CODE ...]   (codes 0 to 255)");
                return 1;
            }

            foreach (string arg in args)
            {
                // byte.TryParse accepts only 0 to 255, so "256", "-1" or "abc" stop the run with
                // exit code 1; blocks for earlier valid arguments have already been printed by
                // then.
                if (!byte.TryParse(arg, out byte code))
                {
                    Console.Error.WriteLine($"{arg}: not a region code (0 to 255)");
                    return 1;
                }

                Print(code);
            }

            // Reached only when every argument parsed and was printed.
            return 0;
        }

        private static void Print(byte code)
        {
            Console.WriteLine($"Region {code}");
            Console.WriteLine($"  Pilot: Ched {AdditionalFunctionsForRegion.GetIsUseChed(code)}, Asur {AdditionalFunctionsForRegion.GetIsUseAsur(code)}, Odomp {AdditionalFunctionsForRegion.GetIsUseOdomp(code)}, ClientSignByDocument {AdditionalFunctionsForRegion.GetIsUseClientSignByDocument(code)}, AdmViolationNumber {AdditionalFunctionsForRegion.GetIsUseAdmViolationNumber(code)}, Sudir {AdditionalFunctionsForRegion.GetIsUseSudir(code)}");
            Console.WriteLine($"  GIS GMP adapter: Unp {GISGMPAdapterRegion.GetIsUseUnp(code)}, Rnip {GISGMPAdapterRegion.GetIsUseRnip(code)}");

            // A region may have no portal entry (99 has none), so TryGetValue is used instead of
            // indexing.
            if (AllowUseSMEV.ListAllowPortal.TryGetValue(code, out AllowUseSMEV.ConfigurationOfPortal portal))
            {
                Console.WriteLine($"  Portal: {portal.TypeOfPortal}, payment {portal.IsUsedPayment}, slots {portal.IsUsedSlots}, do not use discount {portal.IsDonotUseDiscount}, custom number {portal.IsUseCustomNumber}, statement {portal.SendStatementType}");
            }
            else
            {
                Console.WriteLine("  Portal: no configuration");
            }

            // Reflection collects the names of the public int[] fields of AllowUseSMEV that hold
            // the code; the byte widens to int for Contains, and GetValue(null) reads each field
            // as static.
            var lists = typeof(AllowUseSMEV).GetFields()
                .Where(f => f.FieldType == typeof(int[]) && ((int[])f.GetValue(null)).Contains(code))
                .Select(f => f.Name)
                .ToList();
            // ListModuleChecks lives on EPGUModule, outside the reflected type, so it has to be
            // checked and added by hand.
            if (EPGUModule.ListModuleChecks.Contains(code))
            {
                lists.Add(nameof(EPGUModule.ListModuleChecks));
            }
            Console.WriteLine($"  Lists: {(lists.Count == 0 ? "none" : string.Join(", ", lists))}");

            // Allowed only when the code is a key of the allow list and is absent from the
            // exclusion list, so an exclusion wins: 48 is in the allow list yet prints "no".
            bool webClient = AllowUseSMEV.ListAllowWebClient.ContainsKey(code) && !AllowUseSMEV.ListExclusionWebClient.Contains(code);
            Console.WriteLine($"  Web client: {(webClient ? "yes" : "no")}");

            Console.WriteLine($"  Exams: {(AllowUseSMEV.ListExams.TryGetValue(code, out string exams) ? exams : "none")}");

            if (AllowUseSMEV.ListFGISERP.TryGetValue(code, out AllowUseSMEV.SendType sendType))
            {
                // FirstOrDefault yields null when no OKATO row matches; 77 has an ERP send type
                // (ETP) but no row, so it prints "no OKATO row".
                ERPDomainOkato.DomainOkato okato = ERPDomainOkato.DomainOkatos.FirstOrDefault(x => x.RegionCode == code);
                Console.WriteLine(okato == null
                    ? $"  FGIS ERP: via {sendType}, no OKATO row"
                    : $"  FGIS ERP: via {sendType}, district {okato.FederalDistrict}, razdel {okato.Razdel}, OKATO {okato.OkatoKodeTer} {okato.OkatoKodeOne} {okato.OkatoKodeTwo} {okato.OkatoKodeThree}");
            }
            else
            {
                Console.WriteLine("  FGIS ERP: none");
            }

            // Get returns null for a region without FSSP settings, as it does for 99.
            FSSPModuleParam fssp = FSSPModule.Get(code);
            Console.WriteLine(fssp == null
                ? "  FSSP: none"
                : $"  FSSP: SMEV {fssp.FsspSmevVersionType}, ID and SPI {fssp.FsspIdAndSpiVersionType}, cancel {fssp.FsspCancelVersionType}");
        }
    }
}
