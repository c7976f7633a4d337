using Ini;

namespace MelteDex
{
    /// <summary>
    /// The print strings of the customer form, section [Печать] of settings.ini.
    /// </summary>
    public static class Статика
    {
        public static string Печать_Адрес = "";
        public static string Печать_Сайт = "";
        public static string Печать_Телефон = "";
        public static string Печать_Почта = "";
        public static string Печать_График = "";
        public static string Печать_Организация = "";
        public static string Печать_футер = "";

        public static void Загрузить(IniFile ini)
        {
            Печать_Адрес = ini.IniReadValue("Печать", "Печать_Адрес");
            Печать_Сайт = ini.IniReadValue("Печать", "Печать_Сайт");
            Печать_Телефон = ini.IniReadValue("Печать", "Печать_Телефон");
            Печать_Почта = ini.IniReadValue("Печать", "Печать_Почта");
            Печать_График = ini.IniReadValue("Печать", "Печать_График");
            Печать_Организация = ini.IniReadValue("Печать", "Печать_Организация");
            Печать_футер = ini.IniReadValue("Печать", "Печать_футер");
        }
    }
}
