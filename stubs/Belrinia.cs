// Stands in for the Belrinia library: the plugin's base class and the in-place editor's.
using jQueryApi;

namespace BelriniaDollops
{
    public class Dollop { }
}

namespace BelriniaMinions
{
    public abstract class MiEditor
    {
        public jQueryObject Element;

        protected MiEditor()
        {
            Element = jQuery.Select("#EditWrapper").Attribute("contenteditable", "true").Blur(() => Save());
            Load();
        }

        public abstract MiEditor Load();
        public abstract MiEditor Save();
    }
}
