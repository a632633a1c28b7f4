/*
 * A record type for one row of the OKATO table and a static list of such rows, one per region
 * code, with literal values. DomainOkatos is a public static, non-readonly List, so any code can
 * add, remove or edit rows, and every reader sees the change. Nothing enforces one row per
 * RegionCode. The rows cover the codes of AllowUseSMEV.ListFGISERP except 31 and 77.
 */
using System.Collections.Generic;

namespace SMEVServiceLicense
{
    /// <summary>
    /// Параметры для записей в таблице OKATO
    /// </summary>
    public class ERPDomainOkato
    {
        /// <summary>
        /// The properties are plain setters with no validation. RegionCode is a byte (0–255) and
        /// Razdel an sbyte (−128–127). The code fields are strings, which is what keeps leading
        /// zeros such as the one in "04".
        /// </summary>
        public class DomainOkato
        {
            /// <summary>
            /// Код региона
            /// </summary>
            public byte RegionCode { get; set; }

            /// <summary>
            /// Округ
            /// </summary>
            public string FederalDistrict { get; set; }

            /// <summary>
            /// Раздел
            /// </summary>
            public sbyte Razdel { get; set; }

            /// <summary>
            /// OkatoKodeTer
            /// </summary>
            public string OkatoKodeTer { get; set; }

            /// <summary>
            /// OkatoKodeOne
            /// </summary>
            public string OkatoKodeOne { get; set; }

            /// <summary>
            /// OkatoKodeTwo
            /// </summary>
            public string OkatoKodeTwo { get; set; }

            /// <summary>
            /// OkatoKodeThree
            /// </summary>
            public string OkatoKodeThree { get; set; }
        }

        /// <summary>
        /// ФГИС ЕРП
        /// </summary>
        public static List<DomainOkato> DomainOkatos = new List<DomainOkato>()
        {
            new DomainOkato()
            {
                // Each row sets Razdel to 1 and OkatoKodeOne, Two and Three to "000", so only
                // RegionCode, FederalDistrict and OkatoKodeTer vary. FederalDistrict labels are
                // shared between rows; 24 and 54 carry the same one.
                RegionCode = 24,
                FederalDistrict = "Item035",
                Razdel = 1,
                OkatoKodeTer = "04",
                OkatoKodeOne = "000",
                OkatoKodeTwo = "000",
                OkatoKodeThree = "000"
            },
            new DomainOkato()
            {
                RegionCode = 34,
                FederalDistrict = "Item040",
                Razdel = 1,
                OkatoKodeTer = "18",
                OkatoKodeOne = "000",
                OkatoKodeTwo = "000",
                OkatoKodeThree = "000"
            },
            new DomainOkato()
            {
                RegionCode = 36,
                FederalDistrict = "Item030",
                Razdel = 1,
                OkatoKodeTer = "20",
                OkatoKodeOne = "000",
                OkatoKodeTwo = "000",
                OkatoKodeThree = "000"
            },
            new DomainOkato()
            {
                RegionCode = 47,
                FederalDistrict = "Item031",
                Razdel = 1,
                OkatoKodeTer = "41",
                OkatoKodeOne = "000",
                OkatoKodeTwo = "000",
                OkatoKodeThree = "000"
            },
            new DomainOkato()
            {
                RegionCode = 54,
                FederalDistrict = "Item035",
                Razdel = 1,
                OkatoKodeTer = "50",
                OkatoKodeOne = "000",
                OkatoKodeTwo = "000",
                OkatoKodeThree = "000"
            },
            new DomainOkato()
            {
                RegionCode = 71,
                FederalDistrict = "Item030",
                Razdel = 1,
                OkatoKodeTer = "70",
                OkatoKodeOne = "000",
                OkatoKodeTwo = "000",
                OkatoKodeThree = "000"
            }
        };  
    }
}
