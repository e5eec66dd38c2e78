/*
 * Uses reflection over the executing assembly to find types whose direct base type equals a given
 * type, creating a throwaway instance of each to read a named property as a string. One method
 * lists those property values, and the other returns a fresh instance of the first type whose
 * value matches. Types that derive only indirectly are not matched, and types whose construction
 * or property read throws are skipped silently.
 */
using System;
using System.Collections.Generic;

namespace FED
{
    public static class Importer
    {
        /// <summary>
        /// Each matching type is constructed once just to read the property; any exception drops
        /// that type from the list without reporting it.
        /// </summary>
        static public List<string> GetTypesFromAssembly(Type typeToSearch, string propertyToPick)
        {
            List<string> names = new List<string>();
            Type[] typesInThisAssembly = System.Reflection.Assembly.GetExecutingAssembly().GetTypes();
            foreach (Type type in typesInThisAssembly)
            {
                if (type.BaseType == typeToSearch)
                {
                    try
                    {
                        string name = GetPropertyValue(type, propertyToPick);
                        names.Add(name);
                    }
                    catch (Exception) { }
                }
            }
            return names;
        }

        /// <summary>
        /// Returns the first match in GetTypes order as a second, newly constructed instance, or
        /// null when no type matches.
        /// </summary>
        static public object GetInstanceTypeByPropertyValue(Type typeToSearch, string propertyToPick, string propertyValue)
        {
            Type[] typesInThisAssembly = System.Reflection.Assembly.GetExecutingAssembly().GetTypes();
            foreach (Type type in typesInThisAssembly)
            {
                if (type.BaseType == typeToSearch)
                {
                    try
                    {
                        string propertyVal = GetPropertyValue(type, propertyToPick);
                        if (propertyVal == propertyValue)
                        {
                            object ret = type.GetConstructor(new Type[] { }).Invoke(null);
                            return ret;
                        }
                    }
                    catch (Exception) { }
                }
            }
            return null;
        }

        /// <summary>
        /// Gives "???" if reading the property throws and "(null)" if it returns null; a missing
        /// parameterless constructor makes cinfo null, and the resulting exception comes from
        /// outside the try and reaches the caller.
        /// </summary>
        static public string GetPropertyValue(Type type, string propertyToPick)
        {
            System.Reflection.ConstructorInfo cinfo = type.GetConstructor(new Type[] { });
            object constructed = cinfo.Invoke(null);
            string propertyVal = "???";
            try
            {
                constructed = type.InvokeMember(propertyToPick, System.Reflection.BindingFlags.GetProperty, null, constructed, null);
                if (constructed != null)
                {
                    propertyVal = constructed.ToString();
                }
                else
                {
                    propertyVal = "(null)";
                }
            }
            catch
            {
            }
            return propertyVal;
        }
    }
}
