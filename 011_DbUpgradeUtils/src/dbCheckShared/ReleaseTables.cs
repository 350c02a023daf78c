using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DbUpgradeUtils.Properties;

namespace DbUpgradeUtils.dbCheckShared
{
    /// <summary>
    /// Builds the table lists of one release from the release's own table classes: every class of
    /// the release's namespace with a public parameterless constructor and a GetTableDefn() that
    /// gives an stHdrOO4Otbl. Tables named in the AdditionalTables setting form the other list.
    /// Where two classes of a release describe the same table, the class first in name order is kept.
    /// </summary>
    public static class ReleaseTables
    {
        public static List<stHdrOO4Odb> Collect(string releaseNamespace, out List<stHdrOO4Odb> otherTables)
        {
            var additional = new HashSet<string>(Settings.Default.AdditionalTables.Cast<string>(), StringComparer.OrdinalIgnoreCase);
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var tables = new List<stHdrOO4Odb>();
            otherTables = new List<stHdrOO4Odb>();

            IEnumerable<Type> types = typeof(ReleaseTables).Assembly.GetTypes()
                .Where(t => t.Namespace == releaseNamespace && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .OrderBy(t => t.FullName, StringComparer.Ordinal);

            foreach (Type type in types)
            {
                MethodInfo getTableDefn = type.GetMethod("GetTableDefn", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
                if (getTableDefn == null || getTableDefn.ReturnType != typeof(stHdrOO4Otbl) || type.GetConstructor(Type.EmptyTypes) == null)
                    continue;

                var table = (stHdrOO4Otbl)getTableDefn.Invoke(Activator.CreateInstance(type), null);
                if (table == null || string.IsNullOrEmpty(table.szTableName) || !seen.Add(table.szTableName))
                    continue;

                (additional.Contains(table.szTableName) ? otherTables : tables)
                    .Add(new stHdrOO4Odb { szTableName = table.szTableName, pTable = table });
            }
            return tables;
        }
    }
}
