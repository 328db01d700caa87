namespace Prometheus {
    /// <summary>
    /// Stark typisierte Ressourcen der Schaltflächen (Platzhalterbild, siehe README).
    /// </summary>
    internal static class btnResources {
        private static readonly global::System.Resources.ResourceManager resourceMan =
            new global::System.Resources.ResourceManager("Prometheus.btnResources", typeof(btnResources).Assembly);

        internal static global::System.Drawing.Bitmap magnifier {
            get { return ((global::System.Drawing.Bitmap)(resourceMan.GetObject("magnifier"))); }
        }
    }
}
