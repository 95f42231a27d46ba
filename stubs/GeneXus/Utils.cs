// Stands in for the GeneXus .NET runtime: the string, date and log helpers, the collections and the SDT base.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using GeneXus.Application;

namespace GeneXus.Utils
{
    public static class StringUtil
    {
        // Ordinal, and blind to trailing blanks: char(n) columns come padded.
        public static int StrCmp(string left, string right) => string.CompareOrdinal(RTrim(left), RTrim(right));
        public static string RTrim(string text) => text.TrimEnd(' ');
        public static string Trim(string text) => text.Trim(' ');
        public static string Upper(string text) => text.ToUpper();
    }

    public static class DateTimeUtil
    {
        public static DateTime Today(IGxContext context) => DateTime.Today;
        public static DateTime ResetTime(DateTime date) => date.Date;
    }

    public static class GXUtil
    {
        public static void SaveToEventLog(string source, Exception exception) => Console.Error.WriteLine(source + ": " + exception);
    }

    public class GXBaseCollection<T> : List<T>
    {
        public GXBaseCollection(IGxContext context, string name, string nameSpace) { }

        // index is 1-based; 0 appends.
        public void Add(T item, int index)
        {
            if (index == 0) Add(item);
            else Insert(index - 1, item);
        }
    }

    // The base of the SDTs: each one names its fields in ToJSON, with AddObjectProperty.
    public abstract class GxUserType
    {
        protected IGxContext context;
        JsonObject json;

        public abstract void ToJSON(bool includeState);

        protected void AddObjectProperty(string name, object value, bool includeState) => json[name] = ToNode(value, includeState);

        // Every field is written, initialized or not, so includeNonInitialized changes nothing here.
        public string ToJSonString(bool includeState, bool includeNonInitialized) => ToJsonObject(includeState).ToJsonString();

        JsonObject ToJsonObject(bool includeState)
        {
            json = new JsonObject();
            ToJSON(includeState);
            return json;
        }

        static JsonNode ToNode(object value, bool includeState) => value switch
        {
            string text => JsonValue.Create(text.TrimEnd(' ')),
            DateTime date => JsonValue.Create(date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)),
            GxUserType sdt => sdt.ToJsonObject(includeState),
            IEnumerable items => new JsonArray(items.Cast<object>().Select(item => ToNode(item, includeState)).ToArray()),
            _ => JsonValue.Create(Convert.ToDecimal(value, CultureInfo.InvariantCulture))
        };
    }
}
