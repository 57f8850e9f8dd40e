namespace DaldaNex.Properties {
    /// <summary>
    ///   Egy lokalizált karakterláncok lekérdezését végző, erősen típusosított erőforrás-osztály stb.
    /// </summary>
    // Ezt az osztályt az osztály ResGen vagy a Visual Studio hozta létre automatikusan.
    // A tagok hozzáadásához vagy eltávolításához szerkessze a .ResX fájlt, majd futtassa újból a ResGen
    // a Visual Studio (csak C#) vagy a ResGen (VB.Net) 
    // volt megadva az /str kapcsolóhoz, vagy állítsa be a Saját/Erőforrás tulajdonságlap értékét.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Created on the first read of ResourceManager and reused after that.
        /// </summary>
        private static global::System.Resources.ResourceManager _resMgr;
        
        /// <summary>
        /// While null, lookups use the current thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo _resCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   Visszaadja ezt az osztályt használó gyorsítótárazott ResourceManager példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // No lock: concurrent first reads may each build a manager, and the later
                // assignment replaces the earlier one.
                if (object.ReferenceEquals(_resMgr, null)) {
                    // The base name must match the embedded resource name, so renaming the
                    // namespace or the .resx file makes lookups fail.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DaldaNex.Properties.Resources", typeof(Resources).Assembly);
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }
        
        /// <summary>
        ///   Az összes erőforrás-lekérdezéshez használt és felülbírálandó aktuális szál CurrentUICulture
        ///   tulajdonsága számára felülbírálja az aktuális szál CurrentUICulture tulajdonságát. 
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resCulture;
            }
            set {
                // Static, so the value applies to every lookup through this class, on every
                // thread.
                _resCulture = value;
            }
        }
    }
}
