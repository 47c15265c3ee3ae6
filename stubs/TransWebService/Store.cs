// The stand-in's tables: data/<name>.json (an array of rows) loaded at start and kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static class Store
    {
        static readonly Dictionary<string, List<JObject>> tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);

        public static string Folder { get; private set; }

        public static void Load(string folder)
        {
            Folder = folder;
            foreach (string file in Directory.GetFiles(folder, "*.json"))
            {
                tables[Path.GetFileNameWithoutExtension(file)] = JArray.Parse(File.ReadAllText(file)).Cast<JObject>().ToList();
            }
        }

        /// <summary>The live rows of a table; a table no file names starts empty.</summary>
        public static List<JObject> Table(string name)
        {
            if (!tables.TryGetValue(name, out List<JObject> rows))
            {
                rows = new List<JObject>();
                tables[name] = rows;
            }
            return rows;
        }

        public static JObject Add(string name, JObject row)
        {
            Table(name).Add(row);
            return row;
        }

        /// <summary>One more than the largest integer in the column (1 for an empty table).</summary>
        public static int NextId(string name, string column = "id")
        {
            return Table(name).Select(row => int.TryParse(Str(row, column), out int i) ? i : 0).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>The column's value as text; "" when missing or null.</summary>
        public static string Str(JObject row, string column)
        {
            return (string)row[column] ?? "";
        }

        /// <summary>Copies of the rows with only the named columns, in that order.</summary>
        public static IEnumerable<JObject> Pick(IEnumerable<JObject> rows, params string[] columns)
        {
            return rows.Select(row => new JObject(columns.Select(c => new JProperty(c, row[c]))));
        }

        /// <summary>The rows as the JSON table text the program reads into a DataTable.</summary>
        public static string Json(IEnumerable<JObject> rows)
        {
            return JsonConvert.SerializeObject(rows);
        }
    }
}
