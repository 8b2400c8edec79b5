namespace DoValveUty.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DoValveUty.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string HelpChmName
        {
            get { return ResourceManager.GetString("HelpChmName"); }
        }

        internal static string dayOfWeekStr_Every
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Every"); }
        }

        internal static string dayOfWeekStr_Sun
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Sun"); }
        }

        internal static string dayOfWeekStr_Mon
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Mon"); }
        }

        internal static string dayOfWeekStr_Tue
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Tue"); }
        }

        internal static string dayOfWeekStr_Wed
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Wed"); }
        }

        internal static string dayOfWeekStr_Thu
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Thu"); }
        }

        internal static string dayOfWeekStr_Fri
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Fri"); }
        }

        internal static string dayOfWeekStr_Sat
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Sat"); }
        }

        internal static string dayOfWeekStr_Day1
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Day1"); }
        }

        internal static string dayOfWeekStr_Day2
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Day2"); }
        }

        internal static string dayOfWeekStr_Day3
        {
            get { return ResourceManager.GetString("dayOfWeekStr_Day3"); }
        }
    }
}
