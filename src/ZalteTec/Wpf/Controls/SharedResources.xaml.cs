using System.Windows;

namespace ZalteTec.Wpf.Controls {
    /// <summary>
    /// The resources that the controls share.
    /// </summary>
    public partial class SharedResources : ResourceDictionary {
        private static SharedResources _instance;

        public SharedResources() {
            InitializeComponent();
        }

        /// <summary>
        /// The shared resource of that key, or null where there is none.
        /// </summary>
        public static object GetResource(string key) {
            _instance ??= new SharedResources();
            return _instance.Contains(key) ? _instance[key] : null;
        }
    }
}
