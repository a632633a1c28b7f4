/*
 * xUnit facts that pin the library's answers for a few fixed region codes, covering the same
 * lookups the example prints: pilot flags, GIS GMP adapter flags, portal configuration, list
 * membership, web client access, exam level, FGIS ERP with OKATO rows, and FSSP versions. Regions
 * 77 and 54 serve as codes with many entries, 48 and 59 as special cases, and 99 as a code absent
 * from every lookup it is checked against. The facts only read the static data and write nothing
 * to it.
 */
using System.Linq;
using Xunit;
using static SMEVServiceLicense.AllowUseSMEV;

namespace SMEVServiceLicense.Tests
{
    /// <summary>
    /// One test for each job of the library, then the rules those jobs rest on.
    /// </summary>
    public class RegionTests
    {
        [Fact]
        public void PilotFunctions_AreOnFor77_AndOnlyChedFor59()
        {
            // Region 77 must have all six pilot functions on.
            Assert.True(AdditionalFunctionsForRegion.GetIsUseChed(77));
            Assert.True(AdditionalFunctionsForRegion.GetIsUseAsur(77));
            Assert.True(AdditionalFunctionsForRegion.GetIsUseOdomp(77));
            Assert.True(AdditionalFunctionsForRegion.GetIsUseClientSignByDocument(77));
            Assert.True(AdditionalFunctionsForRegion.GetIsUseAdmViolationNumber(77));
            Assert.True(AdditionalFunctionsForRegion.GetIsUseSudir(77));

            // For 59, Ched is asserted on and only Asur and Sudir are asserted off; 50 then shows
            // that Ched is not on for every region.
            Assert.True(AdditionalFunctionsForRegion.GetIsUseChed(59));
            Assert.False(AdditionalFunctionsForRegion.GetIsUseAsur(59));
            Assert.False(AdditionalFunctionsForRegion.GetIsUseSudir(59));
            Assert.False(AdditionalFunctionsForRegion.GetIsUseChed(50));
        }

        [Fact]
        public void GisGmpAdapter_UnpIsFor50_RnipIsFor77()
        {
            // The two adapters are split between regions: 50 uses Unp but not Rnip, and 77 the
            // reverse.
            Assert.True(GISGMPAdapterRegion.GetIsUseUnp(50));
            Assert.False(GISGMPAdapterRegion.GetIsUseUnp(77));
            Assert.True(GISGMPAdapterRegion.GetIsUseRnip(77));
            Assert.False(GISGMPAdapterRegion.GetIsUseRnip(50));
        }

        [Fact]
        public void Portal_GivesRegionConfiguration()
        {
            ConfigurationOfPortal config = ListAllowPortal[77];

            Assert.Equal(TypeOfPortal.RPGU, config.TypeOfPortal);
            Assert.Equal(IsUsedPayment.No, config.IsUsedPayment);
            Assert.Equal(IsUsedSlots.Yes, config.IsUsedSlots);
            Assert.Equal(IsDonotUseDiscount.No, config.IsDonotUseDiscount);
            Assert.Equal(IsUseCustomNumber.Yes, config.IsUseCustomNumber);
            Assert.Equal(SendStatementType.No, config.SendStatementType);
            // The portal type differs by region: 77 is RPGU while 54 is EPGU.
            Assert.Equal(TypeOfPortal.EPGU, ListAllowPortal[54].TypeOfPortal);
        }

        [Fact]
        public void Portal_RegionWithoutEntryHasNone_And59SendsCustom59()
        {
            Assert.False(ListAllowPortal.TryGetValue(99, out _));

            ConfigurationOfPortal config = ListAllowPortal[59];
            Assert.Equal(SendStatementType.Custom59, config.SendStatementType);
            // The underlying value of Custom59 is 59, the same number as the region that uses it.
            Assert.Equal(59, (int)config.SendStatementType);
            Assert.Equal(IsUseCustomNumber.No, config.IsUseCustomNumber);
            Assert.Equal(SendStatementType.Elk, ListAllowPortal[89].SendStatementType);
        }

        [Fact]
        public void ServiceLists_HoldTheirRegions()
        {
            Assert.Contains(54, ListEsia);
            Assert.Contains(54, ListGASU);
            Assert.Contains(54, EPGUModule.ListModuleChecks);
            Assert.Contains(77, ListAllowSMEV3);
            // The SMEV and SMEV3 lists are separate, so a region such as 77 or 26 can be in the
            // version 3 list alone; 21 shows the same for the two GIS GMP lists.
            Assert.DoesNotContain(77, ListAllowSMEV);
            Assert.Contains(26, ListAllowSMEV3);
            Assert.DoesNotContain(26, ListAllowSMEV);
            Assert.Contains(21, ListAllowGISGMP3);
            Assert.DoesNotContain(21, ListAllowGISGMP);
            Assert.Contains(48, ListRosregister);
            Assert.Contains(39, ListAllowSlots);
            Assert.Contains(77, ListRegionsUseDistrict);
            Assert.Contains(4, ListMoveToYet);

            // This array is written by hand, while the example finds int[] fields by reflection,
            // so a newly added list is covered by the 99 check only once it is added here.
            int[][] lists =
            {
                ListAllowGISGMP, ListAllowGISGMP3, ListAllowSMEV, ListAllowSMEV3, ListOnline, ListMoveToYet,
                ListEsia, ListAllowFNS, ListGEPS, ListFnsDivision, ListRsa, ListAllowSlots, ListGASU,
                ListRegionsUseDistrict, ListRegionsUseEducationalInsts, ListRegionsUseAttractionMap,
                ListRosregister, EPGUModule.ListModuleChecks
            };
            // Assert.All fails on the first list that contains 99, keeping 99 usable as a region
            // with no entries.
            Assert.All(lists, list => Assert.DoesNotContain(99, list));
        }

        [Fact]
        public void WebClient_IsAllowedTo77()
        {
            // Same rule as the example's web client line: the code must be an allow list key and
            // absent from the exclusion list.
            Assert.True(ListAllowWebClient.ContainsKey(77) && !ListExclusionWebClient.Contains(77));
            Assert.False(ListAllowWebClient.ContainsKey(99) && !ListExclusionWebClient.Contains(99));
        }

        [Fact]
        public void WebClient_ExclusionOverridesAllowance_For48()
        {
            Assert.True(ListAllowWebClient.ContainsKey(48));
            // 48 is an allow list key, so the combined check can only be false if 48 sits in the
            // exclusion list.
            Assert.False(ListAllowWebClient.ContainsKey(48) && !ListExclusionWebClient.Contains(48));
        }

        [Fact]
        public void Exams_GivesLevel_OrNoneWithoutEntry()
        {
            Assert.Equal("> 90%", ListExams[48]);
            // ListExams stores strings, so a level is compared either as a literal or against a
            // constant such as EXAMS_LESS_25.
            Assert.Equal(EXAMS_LESS_25, ListExams[54]);
            Assert.False(ListExams.ContainsKey(77));
        }

        [Fact]
        public void FgisErp_GivesSendType_AndOkatoRowWithLeadingZeros()
        {
            Assert.Equal(SendType.SMEV, ListFGISERP[54]);
            Assert.Equal(SendType.ETP, ListFGISERP[77]);

            // Single throws when region 24 has zero rows or more than one, so this also checks
            // that its row is unique.
            ERPDomainOkato.DomainOkato row = ERPDomainOkato.DomainOkatos.Single(x => x.RegionCode == 24);
            Assert.Equal("Item035", row.FederalDistrict);
            Assert.Equal(1, row.Razdel);
            // OKATO parts are strings, so "04" and "000" keep their leading zeros that a number
            // would lose.
            Assert.Equal("04", row.OkatoKodeTer);
            Assert.Equal("000", row.OkatoKodeOne);
            Assert.Equal("000", row.OkatoKodeTwo);
            Assert.Equal("000", row.OkatoKodeThree);
            // 77 has an ERP send type yet no OKATO row, which is the case the example reports as
            // "no OKATO row".
            Assert.DoesNotContain(ERPDomainOkato.DomainOkatos, x => x.RegionCode == 77);
        }

        [Fact]
        public void Fssp_GivesEachVersionInItsOwnProperty_OrNullWithoutEntry()
        {
            // Get gives null for a region without an entry, and the example relies on that.
            Assert.Null(FSSPModule.Get(99));

            FSSPModuleParam param = FSSPModule.Get(54);
            // The returned parameters carry their own region code, and each version type sits in
            // its own property.
            Assert.Equal(54, param.CodeRegion);
            Assert.Equal(FsspSmevVersionType.v1_1_1, param.FsspSmevVersionType);
            Assert.Equal(FsspIdAndSpiVersionType.v2018, param.FsspIdAndSpiVersionType);
            Assert.Equal(FsspCancelVersionType.v2020_1, param.FsspCancelVersionType);
        }
    }
}
