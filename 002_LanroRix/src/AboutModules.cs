/*
 * Holds sixty fixed module entries, each pairing a name, an integer position and a description
 * text. AboutModules is a plain data holder whose constructor copies its three arguments into
 * settable properties, and AboutModulesData creates one instance per module as a public static
 * field during the class's static initialization. Positions run opposite to the numbers in the
 * names: ModuleN gets 60 minus N, so the set covers 0 to 59 with no position used twice. The
 * fields are not readonly, and each holds one shared object, so a change made through any field is
 * seen by every caller that reads it.
 */
using System;

namespace LanroRix
{
    /// <summary>
    /// Plain data holder; all three properties have public setters, so an instance can be changed
    /// after it is built.
    /// </summary>
    public class AboutModules
    {
        /// <summary>
        /// In the entries below, the name text uses "Modul" where the field name uses "Module", so
        /// Module1 carries the name "Modul1".
        /// </summary>
        public string Name { get; set; } // Modul01
        /// <summary>
        /// Integer position of the module; in AboutModulesData this is 60 minus the number in the
        /// module's name, not that number itself.
        /// </summary>
        public int ModulePostition { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Copies the arguments as given with no checks, so null or empty name and description
        /// strings are kept as they are.
        /// </summary>
        public AboutModules(string name, Int32 modulePosit, string description)
        {
            Name = name;
            ModulePostition = modulePosit;
            Description = description;
        }
    }

    /// <summary>
    /// Sixty separately named instances with no array or list over them here, so code that needs
    /// several of them refers to each field by name, and a new module needs a new field and a
    /// position not yet used.
    /// </summary>
    public static class AboutModulesData
    {
        /// <summary>
        /// Worked case of the position rule: Module1 gets 60 - 1 = 59, the highest position in the
        /// set.
        /// </summary>
        public static AboutModules Module1 = new AboutModules("Modul1", 59, "Modul1 opis..");
        public static AboutModules Module2 = new AboutModules("Modul2", 58, "Modul2 opis..");
        public static AboutModules Module3 = new AboutModules("Modul3", 57, "Modul3 opis..");
        public static AboutModules Module4 = new AboutModules("Modul4", 56, "Modul4 opis..");
        public static AboutModules Module5 = new AboutModules("Modul5", 55, "Modul5 opis..");
        public static AboutModules Module6 = new AboutModules("Modul6", 54, "Modul6 opis..");
        public static AboutModules Module7 = new AboutModules("Modul7", 53, "Modul7 opis..");
        public static AboutModules Module8 = new AboutModules("Modul8", 52, "Modul8 opis..");
        public static AboutModules Module9 = new AboutModules("Modul9", 51, "Modul9 opis..");
        public static AboutModules Module10 = new AboutModules("Modul10", 50, "Modul0 opis..");
        public static AboutModules Module11 = new AboutModules("Modul11", 49, "Modul11 opis..");
        public static AboutModules Module12 = new AboutModules("Modul12", 48, "Modul12 opis..");
        public static AboutModules Module13 = new AboutModules("Modul13", 47, "Modul13 opis..");
        public static AboutModules Module14 = new AboutModules("Modul14", 46, "Modul14 opis..");
        public static AboutModules Module15 = new AboutModules("Modul15", 45, "Modul15 opis..");
        public static AboutModules Module16 = new AboutModules("Modul16", 44, "Modul16 opis..");
        public static AboutModules Module17 = new AboutModules("Modul17", 43, "Modul17 opis..");
        public static AboutModules Module18 = new AboutModules("Modul18", 42, "Modul18 opis..");
        public static AboutModules Module19 = new AboutModules("Modul19", 41, "Modul19 opis..");
        /// <summary>
        /// Module20 gets 60 - 20 = 40; the positions keep falling by one per field down to
        /// Module60.
        /// </summary>
        public static AboutModules Module20 = new AboutModules("Modul20", 40, "Modul20 opis..");
        public static AboutModules Module21 = new AboutModules("Modul21", 39, "Modul21 opis..");
        public static AboutModules Module22 = new AboutModules("Modul22", 38, "Modul22 opis..");
        public static AboutModules Module23 = new AboutModules("Modul23", 37, "Modul23 opis..");
        public static AboutModules Module24 = new AboutModules("Modul24", 36, "Modul24 opis..");
        public static AboutModules Module25 = new AboutModules("Modul25", 35, "Modul25 opis..");
        public static AboutModules Module26 = new AboutModules("Modul26", 34, "Modul26 opis..");
        public static AboutModules Module27 = new AboutModules("Modul27", 33, "Modul27 opis..");
        public static AboutModules Module28 = new AboutModules("Modul28", 32, "Modul28 opis..");
        public static AboutModules Module29 = new AboutModules("Modul29", 31, "Modul29 opis..");
        /// <summary>
        /// Module30 is the one entry whose position equals the number in its name, since 60 - 30 =
        /// 30.
        /// </summary>
        public static AboutModules Module30 = new AboutModules("Modul30", 30, "Modul30 opis..");
        public static AboutModules Module31 = new AboutModules("Modul31", 29, "Modul31 opis..");
        public static AboutModules Module32 = new AboutModules("Modul32", 28, "Modul32 opis..");
        public static AboutModules Module33 = new AboutModules("Modul33", 27, "Modul33 opis..");
        public static AboutModules Module34 = new AboutModules("Modul34", 26, "Modul34 opis..");
        public static AboutModules Module35 = new AboutModules("Modul35", 25, "Modul35 opis..");
        public static AboutModules Module36 = new AboutModules("Modul36", 24, "Modul36 opis..");
        public static AboutModules Module37 = new AboutModules("Modul37", 23, "Modul37 opis..");
        public static AboutModules Module38 = new AboutModules("Modul38", 22, "Modul38 opis..");
        public static AboutModules Module39 = new AboutModules("Modul39", 21, "Modul39 opis..");
        public static AboutModules Module40 = new AboutModules("Modul40", 20, "Modul40 opis..");
        public static AboutModules Module41 = new AboutModules("Modul41", 19, "Modul41 opis..");
        public static AboutModules Module42 = new AboutModules("Modul42", 18, "Modul42 opis..");
        public static AboutModules Module43 = new AboutModules("Modul43", 17, "Modul43 opis..");
        public static AboutModules Module44 = new AboutModules("Modul44", 16, "Modul44 opis..");
        public static AboutModules Module45 = new AboutModules("Modul45", 15, "Modul45 opis..");
        public static AboutModules Module46 = new AboutModules("Modul46", 14, "Modul46 opis..");
        public static AboutModules Module47 = new AboutModules("Modul47", 13, "Modul47 opis..");
        public static AboutModules Module48 = new AboutModules("Modul48", 12, "Modul48 opis..");
        public static AboutModules Module49 = new AboutModules("Modul49", 11, "Modul49 opis..");
        public static AboutModules Module50 = new AboutModules("Modul50", 10, "Modul50 opis..");
        public static AboutModules Module51 = new AboutModules("Modul51", 9, "Modul51 opis..");
        public static AboutModules Module52 = new AboutModules("Modul52", 8, "Modul52 opis..");
        public static AboutModules Module53 = new AboutModules("Modul53", 7, "Modul53 opis..");
        public static AboutModules Module54 = new AboutModules("Modul54", 6, "Modul54 opis..");
        public static AboutModules Module55 = new AboutModules("Modul55", 5, "Modul55 opis..");
        public static AboutModules Module56 = new AboutModules("Modul56", 4, "Modul56 opis..");
        public static AboutModules Module57 = new AboutModules("Modul57", 3, "Modul57 opis..");
        public static AboutModules Module58 = new AboutModules("Modul58", 2, "Modul58 opis..");
        public static AboutModules Module59 = new AboutModules("Modul59", 1, "Modul59 opis..");
        /// <summary>
        /// Module60 closes the set with 60 - 60 = 0, the lowest position used here.
        /// </summary>
        public static AboutModules Module60 = new AboutModules("Modul60", 0, "Modul60 opis..");
    }
}
