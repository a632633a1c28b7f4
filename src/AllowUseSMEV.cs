/*
 * Lookup tables keyed by integer region codes, recording whether a region takes part in a given
 * integration and how. Most tables are int arrays tested by membership. The dictionaries map a
 * code to a per-region setting: ListAllowPortal to a ConfigurationOfPortal, ListFGISERP to a
 * SendType, ListExams to an EXAMS_* label and ListAllowWebClient to a nullable date. Apart from
 * the EXAMS_* constants, every table is a public static, non-readonly field set up once with the
 * type, so a change made at runtime is seen by every caller. Nothing links the tables, so a code
 * can sit in one and not another.
 */
using System.Collections.Generic;

namespace SMEVServiceLicense
{
    /// <summary>
    /// Instances carry no state; every member is static or nested, so the tables are read through
    /// the type name.
    /// </summary>
    public class AllowUseSMEV
    {
        /// <summary>
        /// Value type of ListFGISERP, where each listed code maps to SMEV except 77, which maps to
        /// ETP.
        /// </summary>
        public enum SendType
        {
            SMEV,
            ETP
        }

        /// <summary>
        /// Each ListAllowPortal entry names one of these values explicitly; the parameterless
        /// constructor leaves RPGU, the zero value.
        /// </summary>
        public enum TypeOfPortal
        {
            RPGU,
            EPGU
        }

        /// <summary>
        /// Custom59 is pinned to 59 while No and Elk take 0 and 1, so inserting a member shifts
        /// Elk's number but not Custom59's. In ListAllowPortal only entry 59 uses Custom59 and only
        /// 89 uses Elk.
        /// </summary>
        public enum SendStatementType
        {
            No, Elk, Custom59 = 59
        }

        /// <summary>
        /// This and the other two-valued flag enums put No first as 0, so a ConfigurationOfPortal
        /// property no constructor sets reads No.
        /// </summary>
        public enum IsUsedPayment
        {
            No, Yes
        }

        public enum IsUsedSlots
        {
            No, Yes
        }

        public enum IsDonotUseDiscount
        {
            No, Yes
        }

        public enum IsUseCustomNumber
        {
            No, Yes
        }

        /// <summary>
        /// Per-region settings held as ListAllowPortal values; the setters are public, so editing
        /// an entry fetched from the shared dictionary changes what every later lookup sees.
        /// </summary>
        public class ConfigurationOfPortal
        {
            public TypeOfPortal TypeOfPortal { get; set; }

            public IsUsedPayment IsUsedPayment { get; set; }

            public IsUsedSlots IsUsedSlots { get; set; }

            /// <summary>
            /// No constructor assigns this, so every ListAllowPortal entry holds No here.
            /// </summary>
            public IsDonotUseDiscount IsDonotUseDiscount { get; set; }

            public IsUseCustomNumber IsUseCustomNumber { get; set; }

            public SendStatementType SendStatementType { get; set; }

            public ConfigurationOfPortal()
            {

            }

            /// <summary>
            /// Most ListAllowPortal entries use this form; IsDonotUseDiscount, IsUseCustomNumber
            /// and SendStatementType stay No. Entry 18, for example, ends up RPGU with every flag
            /// No.
            /// </summary>
            public ConfigurationOfPortal(TypeOfPortal top, IsUsedPayment iup, IsUsedSlots ius)
            {
                TypeOfPortal = top;
                IsUsedPayment = iup;
                IsUsedSlots = ius;
            }

            /// <summary>
            /// The statement type defaults to No. Entry 77 passes only IsUseCustomNumber.Yes, so
            /// its statement type stays No, while entries 59 and 89 pass Custom59 and Elk.
            /// </summary>
            public ConfigurationOfPortal(TypeOfPortal top, IsUsedPayment iup, IsUsedSlots ius, IsUseCustomNumber useCustomNumber, SendStatementType sendStatementType = SendStatementType.No)
            {
                TypeOfPortal = top;
                IsUsedPayment = iup;
                IsUsedSlots = ius;
                IsUseCustomNumber = useCustomNumber;
                this.SendStatementType = sendStatementType;
            }
        }

        /// <summary>
        /// These labels are the values of ListExams. Being const, their text is copied into any
        /// assembly that uses them, so changing a label means rebuilding those callers.
        /// </summary>
        public const string EXAMS_LESS_25 = "< 25%";
        public const string EXAMS_25_50 = "25-50%";
        public const string EXAMS_50_75 = "50-75%";
        public const string EXAMS_75_90 = "75-90%";
        public const string EXAMS_OVER_90 = "> 90%";

        /// <summary>
        /// Values are not ascending (the last row goes back to 8, 16, 57, 71), so a lookup must
        /// scan the whole array rather than binary-search it.
        /// </summary>
        public static int[] ListAllowGISGMP = new int[]
        {
            2, 3, 5, 8, 12, 18, 19, 24, 25, 26, 28, 29, 31, 32, 33, 34, 35, 36, 38, 39, 44, 45, 46, 47, 48, 50, 52, 54, 56, 57,
            59, 61, 62, 63, 69, 70, 73, 76, 78, 86,
            8, 16, 57, 71
        };

        /// <summary>
        /// Its members differ from ListAllowGISGMP: 77 and 89 are here but not there. The order is
        /// not ascending (8 before 5, 24 before 21), so Array.BinarySearch would give wrong
        /// answers.
        /// </summary>
        public static int[] ListAllowGISGMP3 = new int[]
        {
            2, 3, 8, 5, 12, 16, 18, 19, 24, 21, 25, 26, 28, 29, 31, 32, 33, 34, 35, 36, 38, 39,
            44, 45, 46, 47, 48, 50, 52, 53, 54, 55, 56, 57, 59, 61, 62, 63, 67, 69, 70, 71, 73,
            76, 77, 78, 86, 89

        };

        /// <summary>
        /// Ascending as written, but nothing keeps it that way; 77 and 89 are absent here.
        /// </summary>
        public static int[] ListAllowSMEV = new int[]
        {
            2, 12, 17, 18, 19, 24, 25, 28, 29, 31, 32, 33, 34, 35, 36, 38, 39, 44, 45, 46, 47, 48, 50, 52, 54, 56, 59, 61, 62,
            63, 67, 69, 73, 76, 78, 82, 86
        };

        /// <summary>
        /// Holds every code of ListAllowSMEV plus 26, 71, 77 and 89, so a code such as 77 passes
        /// this check and fails ListAllowSMEV.
        /// </summary>
        public static int[] ListAllowSMEV3 = new int[]
        {
            2, 12, 17, 18, 19, 24, 25, 26, 28,
            29, 31, 32,
            33,
            34, 35, 36, 38, 39, 44, 45, 46, 47, 48, 50,
            52, 54, 56, 59, 61, 62, 63, 67, 69, 71, 73, 76, 77, 78, 82, 86, 89
        };

        /// <summary>
        /// Получить конфигурации для портала
        /// </summary>
        public static Dictionary<int, ConfigurationOfPortal> ListAllowPortal = new Dictionary<int, ConfigurationOfPortal>()
        {
            {
                2,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                18,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.No, IsUsedSlots.No)
            },
            {
                24,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                25,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                26,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                28,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.Yes)
            },
            {
                29,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.Yes)
            },
            {
                31,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.No, IsUsedSlots.No)
            },
            {
                35,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                36,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.No, IsUsedSlots.No)
            },
            {
                39,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.Yes)
            },
            {
                44,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                45,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                46,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.Yes)
            },
            {
                47,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.No, IsUsedSlots.No)
            },
            {
                48,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.Yes)
            },
            {
                50,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                54,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                56,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.No, IsUsedSlots.No)
            },
            {
                58,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.No, IsUsedSlots.No)
            },
            {
                59,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.No, IsUseCustomNumber.No, SendStatementType.Custom59)
            },
            {
                62,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.Yes)
            },
            {
                63,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                69,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                71,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                73,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.Yes)
            },
            {
                76,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.No)
            },
            {
                77,
                new ConfigurationOfPortal(TypeOfPortal.RPGU, IsUsedPayment.No, IsUsedSlots.Yes, IsUseCustomNumber.Yes)
            },
            {
                86,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.No, IsUsedSlots.No)
            },
            {
                89,
                new ConfigurationOfPortal(TypeOfPortal.EPGU, IsUsedPayment.Yes, IsUsedSlots.Yes, IsUseCustomNumber.No, SendStatementType.Elk)
            }
        };

        /// <summary>
        /// The codes are unsorted, so only a linear scan such as Contains finds them.
        /// </summary>
        public static int[] ListOnline = new int[]
        {
            76, 48, 29, 35, 36, 2, 86, 44, 59, 46, 50, 58, 32, 33, 45, 78, 31, 71, 89, 42, 21, 65, 34, 55, 92, 11, 62, 52, 22, 18,
            26, 28, 70, 13, 51, 57, 25, 73, 56, 75, 24, 47, 3, 6, 8, 54, 16, 30, 12, 69, 40, 39, 19, 9, 38, 7, 67
        };

        /// <summary>
        /// Every value is null here, so reading the date gives no value for any listed code, and
        /// ContainsKey is what tells listed codes apart. A repeated key would make Add throw during
        /// type initialization and make the whole class unusable.
        /// </summary>
        public static Dictionary<int, System.DateTime?> ListAllowWebClient = new Dictionary<int, System.DateTime?>() { { 48, null }, { 19, null }, { 24, null }, { 25, null }, { 26, null }, { 29, null }, { 31, null }, { 32, null }, { 33, null }, { 34, null }, { 35, null }, { 39, null }, { 44, null }, { 45, null }, { 47, null }, { 50, null }, { 54, null }, { 55, null }, { 36, null }, { 61, null }, { 62, null }, { 63, null }, { 71, null }, { 76, null }, { 77, null }, { 86, null }, { 89, null }, { 2, null }, { 9, null }, { 22, null }, { 12, null } };
        /// <summary>
        /// Code 48 is also a key of ListAllowWebClient; nothing in this class combines the two
        /// collections.
        /// </summary>
        public static List<int> ListExclusionWebClient = new List<int>()
        {
            48
        };

        public static int[] ListMoveToYet = new int[]
        {
            15, 17, 8, 87, 82, 4
        };

        /// <summary>
        /// В какой мере используется Exams
        /// </summary>
        public static Dictionary<int, string> ListExams = new Dictionary<int, string>()
        {
            { 2, EXAMS_25_50 },
            { 3, EXAMS_LESS_25 },
            { 10, EXAMS_LESS_25 },
            { 12, EXAMS_75_90 },
            { 14, EXAMS_LESS_25 },
            { 18, EXAMS_50_75 },
            { 24, EXAMS_LESS_25 },
            { 25, EXAMS_75_90 },
            { 34, EXAMS_LESS_25 },
            { 35, EXAMS_LESS_25 },
            { 36, EXAMS_25_50 },
            { 42, EXAMS_LESS_25 },
            { 48, EXAMS_OVER_90 },
            { 50, EXAMS_LESS_25 },
            { 54, EXAMS_LESS_25 },
            { 55, EXAMS_LESS_25 },
            { 56, EXAMS_LESS_25 },
            { 57, EXAMS_25_50 },
            { 59, EXAMS_LESS_25 },
            { 63, EXAMS_OVER_90 },
            { 67, EXAMS_50_75 },
            { 69, EXAMS_75_90 },
            { 75, EXAMS_LESS_25 },
            { 76, EXAMS_25_50 },
            { 78, EXAMS_LESS_25 }
        };

        /// <summary>
        /// Регионы которые используют есиа
        /// </summary>
        public static int[] ListEsia = new int[]
        {
            54
        };

        /// <summary>
        /// FGIS ERP
        /// </summary>
        public static Dictionary<int, SendType> ListFGISERP = new Dictionary<int, SendType>()
        {
            { 24, SendType.SMEV },
            { 31, SendType.SMEV },
            { 34, SendType.SMEV },
            { 36, SendType.SMEV },
            { 47, SendType.SMEV },
            { 54, SendType.SMEV },
            { 71, SendType.SMEV },
            { 77, SendType.ETP }
        };

        /// <summary>
        /// Регионы которые используют FNS
        /// </summary>
        public static int[] ListAllowFNS = new int[]
        {
            24, 36, 48, 54, 86, 71, 26, 33, 50, 62
        };

        public static int[] ListGEPS = new int[]
        {
            35, 48, 71, 76
        };

        /// <summary>
        /// Code 48, the only member, also appears in ListAllowFNS, ListGEPS, ListRsa and
        /// ListRosregister.
        /// </summary>
        public static int[] ListFnsDivision = new int[]
        {
            48
        };

        public static int[] ListRsa = new int[]
        {
            48
        };

        public static int[] ListAllowSlots = new int[]
        {
            39
        };

        public static int[] ListGASU = new int[]
        {
            54
        };

        /// <summary>
        /// This list and the next two each hold only 77, but they are separate arrays and change
        /// independently.
        /// </summary>
        public static int[] ListRegionsUseDistrict = new int[]
        {
            77
        };

        public static int[] ListRegionsUseEducationalInsts = new int[]
        {
            77
        };

        public static int[] ListRegionsUseAttractionMap = new int[]
        {
            77
        };

        public static int[] ListRosregister = new int[]
        {
            48
        };
    }
}
