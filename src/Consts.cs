namespace Plugin.Extension
{
    /// <summary>
    /// Fixed settings shared across the plugin. Being const, their values are compiled into any
    /// assembly that reads them.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Id модуля assortment-transfer в системе iiko
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        /// <summary>
        /// Id пользователя iiko, который будет коннектиться к учетной системе, потому что в метод на подключении пользователя он не передается
        /// </summary>
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        /// <summary>
        /// DSN Sentry для отправки сообщений о багах
        /// </summary>
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/27";
        /// <summary>
        /// Url Elk для сбора метрик
        /// </summary>
        public const string ElkUrl = "https://metrics.elk.example";
        /// <summary>
        /// Версия плагина для отправки в метрики и сообщениях об ошибках
        /// </summary>
        public const string ReleaseVersion = "0.5.1.174";
        /// <summary>
        /// Тип релизы для отправки в метрики и сообщениях об ошибках
        /// </summary>
        public const string ReleaseType = "dev";
        /// <summary>
        /// Название проекта для отправки в метрики и сообщениях об ошибках
        /// </summary>
        public const string ProjectName = "iiko-northwind";
        /// <summary>
        /// Название файла для отправки в метрики и сообщениях об ошибках 
        /// </summary>
        public const string SourceName = "plugin";
        /// <summary>
        /// Название плагина для наименования всех метрик
        /// </summary>
        public const string PluginName = "NorthwindPlugin";
    }
}
