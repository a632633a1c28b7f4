/*
 * Keeps a static list of per-region FSSP version settings and finds the setting for a region code.
 * Get scans AllowFsspModule in order and returns the first FSSPModuleParam whose CodeRegion equals
 * the argument, or null if none matches. For example, Get(47) yields v1_1_1, v2018 and v2018_1,
 * while Get(1) yields null. The list is built once by passing its initializer through
 * AddTestRegion, which returns it unchanged.
 */
using System.Collections.Generic;
using System.Linq;

namespace SMEVServiceLicense
{
    public static class FSSPModule
    {
        public static FSSPModuleParam Get(byte codeRegion)
        {
            return AllowFsspModule.FirstOrDefault(x => x.CodeRegion == codeRegion);
        }

        private static List<FSSPModuleParam> AddTestRegion(this List<FSSPModuleParam> list)
        {
            return list;
        }

        /// <summary>
        /// The field is public and non-readonly, so entries can be added or the list replaced at
        /// runtime; if two entries share a code, Get returns the earlier one.
        /// </summary>
        public static List<FSSPModuleParam> AllowFsspModule = AddTestRegion(new List<FSSPModuleParam>()
        {
            new FSSPModuleParam(50, FsspSmevVersionType.v1_0_1, FsspIdAndSpiVersionType.v2017, FsspCancelVersionType.v2017_1),
            new FSSPModuleParam(77, FsspSmevVersionType.vASUR, FsspIdAndSpiVersionType.v2018, FsspCancelVersionType.v2018_1),
            new FSSPModuleParam(47, FsspSmevVersionType.v1_1_1, FsspIdAndSpiVersionType.v2018, FsspCancelVersionType.v2018_1),
            new FSSPModuleParam(54, FsspSmevVersionType.v1_1_1, FsspIdAndSpiVersionType.v2018, FsspCancelVersionType.v2020_1),
            new FSSPModuleParam(24, FsspSmevVersionType.v1_1_1, FsspIdAndSpiVersionType.v2018, FsspCancelVersionType.v2020_1)
        });
    }

    /// <summary>
    /// Setters and the parameterless constructor are private, so outside code fixes the values only
    /// through the four-argument constructor.
    /// </summary>
    public class FSSPModuleParam
    {
        private FSSPModuleParam() { }

        public FSSPModuleParam(byte codeRegion, FsspSmevVersionType fsspSmevVersionType, FsspIdAndSpiVersionType fsspIdAndSpiVersionType, FsspCancelVersionType fsspCancelVersionType)
        {
            CodeRegion = codeRegion;
            FsspSmevVersionType = fsspSmevVersionType;
            FsspCancelVersionType = fsspCancelVersionType;
            FsspIdAndSpiVersionType = fsspIdAndSpiVersionType;
        }

        public byte CodeRegion { get; private set; }

        public FsspSmevVersionType FsspSmevVersionType { get; private set; }

        public FsspCancelVersionType FsspCancelVersionType { get; private set; }

        public FsspIdAndSpiVersionType FsspIdAndSpiVersionType { get; private set; }
    }

    public enum FsspSmevVersionType
    {
        v1_1_1,
        v1_0_1,
        vASUR
    }

    public enum FsspIdAndSpiVersionType
    {
        v2017,
        v2018
    }

    public enum FsspCancelVersionType
    {
        v2017_1,
        v2018_1,
        v2020_1
    }
}
