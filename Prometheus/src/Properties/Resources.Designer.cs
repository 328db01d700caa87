namespace Prometheus.Properties {
    /// <summary>
    /// Stark typisierte Ressourcen (Platzhalterbilder, siehe README).
    /// </summary>
    internal static class Resources {
        private static readonly global::System.Resources.ResourceManager resourceMan =
            new global::System.Resources.ResourceManager("Prometheus.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap Download_128 {
            get { return ((global::System.Drawing.Bitmap)(resourceMan.GetObject("Download_128"))); }
        }

        internal static global::System.Drawing.Bitmap fingerprint {
            get { return ((global::System.Drawing.Bitmap)(resourceMan.GetObject("fingerprint"))); }
        }
    }
}
