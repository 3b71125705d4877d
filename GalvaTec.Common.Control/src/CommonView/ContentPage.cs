/*
 * Holds page registration data (key, page index, view type) and pairs a view type with a view
 * instance that starts null and is assigned later.
 */
using System;

namespace GalvaTec.Common.Control.CommonView
{
    internal class ContentPage
    {
        public string id;
        public int pagenum;
        public Type type;

        public ContentPage()
        {

        }
    }

    public class ContentViewInfo
    {
        public ContentViewInfo(Type type)
        {
            ViewType = type;
            View = null;
        }

        public Type ViewType { get; }

        public BaseView View { get; set; }
    }
}
