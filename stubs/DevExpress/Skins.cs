// Stand-in for the DevExpress skin manager and look-and-feel, which no registry serves here: it
// registers skin names read from skin assemblies and keeps the active one; drawing stays WinForms' own.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Skins;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        private readonly HashSet<string> skinNames = new HashSet<string>();

        public static SkinManager Default { get; } = new SkinManager();

        /// <summary>
        /// Reads every SkinInfo* array {name, resource prefix} of the public types in
        /// DevExpress.UserSkins.
        /// </summary>
        public void RegisterAssembly(Assembly assembly)
        {
            foreach (var type in assembly.GetExportedTypes().Where(t => t.Namespace == "DevExpress.UserSkins"))
            {
                object skin = System.Activator.CreateInstance(type);
                foreach (var info in type.GetProperties().Where(p => p.Name.StartsWith("SkinInfo") && p.PropertyType == typeof(string[])))
                {
                    skinNames.Add(((string[])info.GetValue(skin))[0]);
                }
            }
        }

        public bool Contains(string skinName)
        {
            return skinNames.Contains(skinName);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string ActiveSkinName { get; private set; } = "DevExpress Style";

        public void SetSkinStyle(string skinName)
        {
            if (SkinManager.Default.Contains(skinName))
            {
                ActiveSkinName = skinName;
            }
        }
    }
}
