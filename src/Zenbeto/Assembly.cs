/*
 * Reads descriptive metadata of the process's entry assembly through reflection, querying the
 * assembly again on every property access with nothing cached. Title falls back to the
 * executable's file name when its attribute is missing or empty, and Version comes from the
 * assembly name. The other text properties fall back to an empty string when their attribute is
 * absent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace Zenbeto

{
    /// <summary>
    /// Static class which exposes the most useful Assembly attributes
    /// </summary>


    public static class Assembly
    {
        // Return the entry assembly.
        private static System.Reflection.Assembly GetEntryAssembly()
        {
            return System.Reflection.Assembly.GetEntryAssembly();
        }

        // Property that returns AssemblyTitle or (if not present) the assembly file name
        public static string Title
        {
            get
            {
                // The false argument skips inherited attributes, and only the first match found is
                // read.
                object[] attributes = GetEntryAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);

                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // An attribute whose title is empty is treated like a missing one, so the file
                    // name fallback below covers both cases.
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return Path.GetFileNameWithoutExtension(GetEntryAssembly().CodeBase);
            }
        }
        // Property that returns the AssemblyVersion
        public static string Version
        {
            get
            {
                return GetEntryAssembly().GetName().Version.ToString();
            }
        }
        // Property that returns AssemblyDescription
        public static string Description
        {
            get
            {
                object[] attributes = GetEntryAssembly().GetCustomAttributes(
                            typeof(AssemblyDescriptionAttribute), false);

                if (attributes.Length > 0)
                {
                    AssemblyDescriptionAttribute descAttribute =
                         (AssemblyDescriptionAttribute)attributes[0];
                    // An empty description falls through to the same empty result as a missing
                    // attribute.
                    if (descAttribute.Description != "")
                    {
                        return descAttribute.Description;
                    }
                }
                return "";
            }
        }
        // Property that returns AssemblyProduct
        public static string Product
        {
            get
            {
                object[] attributes = GetEntryAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);

                if (attributes.Length == 0)
                {
                    return "";
                }
                // Unlike Title, an attribute that is present but holds an empty value is returned
                // as it is.
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        // Property that returns AssemblyCopyright
        public static string Copyright
        {
            get
            {
                object[] attributes = GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        // Property that returns AssemblyCompany
        public static string Company
        {
            get
            {
                object[] attributes = GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);

                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }


    }
}
