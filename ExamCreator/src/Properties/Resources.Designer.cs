namespace ExamCreator.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ExamCreator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap up {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("up")));
            }
        }
        
        internal static global::System.Drawing.Bitmap down {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("down")));
            }
        }
    }
}
