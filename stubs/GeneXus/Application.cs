// Stands in for the GeneXus .NET runtime: the context and the procedure base, as this project calls them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using GeneXus.Data;

namespace GeneXus.Application
{
    public interface IGxContext
    {
        IGxDataStore GetDataStore(string name);
        void SetDefaultTheme(string name);
        void SetSubmitInitialConfig(IGxContext context);
        void CloseConnections();
        short Gx_err { get; set; }
    }

    public class GxContext : IGxContext
    {
        readonly Dictionary<string, GxDataStore> stores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);
        public short Gx_err { get; set; }

        public IGxDataStore GetDataStore(string name)
        {
            if (!stores.TryGetValue(name, out var store)) stores[name] = store = new GxDataStore(name);
            return store;
        }

        // A theme only matters to web pages; a procedure has none.
        public void SetDefaultTheme(string name) { }

        // A submitted procedure's context opens its own connections, so nothing is carried over.
        public void SetSubmitInitialConfig(IGxContext context) { }

        public void CloseConnections() { foreach (var store in stores.Values) store.Close(); }
    }
}

namespace GeneXus.Procedure
{
    using GeneXus.Application;

    public abstract class GXProcedure
    {
        protected IGxContext context;
        protected bool IsMain;

        public virtual void initialize() { }
        public virtual void cleanup() { }

        // The host owns the process: a procedure ends without ending it.
        protected void exitApplication() { }

        protected WaitCallback PropagateCulture(WaitCallback callback)
        {
            var culture = CultureInfo.CurrentCulture;
            var uiCulture = CultureInfo.CurrentUICulture;
            return state =>
            {
                CultureInfo.CurrentCulture = culture;
                CultureInfo.CurrentUICulture = uiCulture;
                callback(state);
            };
        }
    }
}
