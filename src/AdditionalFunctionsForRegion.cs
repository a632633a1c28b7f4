namespace SMEVServiceLicense
{
    /// <summary>
    /// Методы по этапной дифференцированной реализации региональных функций в рамках пилотной модели
    /// </summary>
    public static class AdditionalFunctionsForRegion
    {
        /// <summary>
        /// Only regions 77 and 59 return true. The parameter is a byte while sibling methods take
        /// int, so callers holding an int must cast, and a value above 255 will not compile without
        /// an explicit conversion.
        /// </summary>
        public static bool GetIsUseChed(byte regionCode)
        {
            return regionCode == 77 || regionCode == 59;
        }

        /// <summary>
        /// True only for region 77; every other code, including 0, gives false.
        /// </summary>
        public static bool GetIsUseAsur(int regionCode)
        {
            return regionCode == 77;
        }

        /// <summary>
        /// ОДОМ
        /// </summary>
        public static bool GetIsUseOdomp(int regionCode)
        {
            return regionCode == 77;
        }

        /// <summary>
        /// Получить факт использовани в регионе подписи документа электронный документ по версии 1.1.1.
        /// Т.е. с подписями. Заявителя и оператора.
        /// 
        /// При запросе сведений в СМЭВ (как потребитель сведений) в контейнере запроса высылать
        /// к бинарному содержимому нужно высылать подпись оператора и заявителя, если передается 
        /// такая информация.
        /// </summary>
        public static bool GetIsUseClientSignByDocument(byte regionCode)
        {
            return regionCode == 77;
        }

        /// <summary>
        /// Получить получить факт использовани штрафов по новому формату (запросы в sudir и штрафы в город в
        /// виде регистрационного номера.
        /// </summary>
        public static bool GetIsUseAdmViolationNumber(byte regionCode)
        {
            return regionCode == 77;
        }

        /// <summary>
        /// СУДИР Адрес
        /// </summary>
        public static bool GetIsUseSudir(int regionCode)
        {
            return regionCode == 77;
        }
    }
}
