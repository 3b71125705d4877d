/*
 * Maps string keys to SVG images from the project resources and hands them out through one shared
 * instance. The first GetInstance call creates that instance, and its constructor fills the
 * dictionary. GetIcon then looks up a key and falls back to the contact image when the key is
 * absent.
 */
using DevExpress.Utils.Svg;
using GalvaTec.AppStore.Properties;
using System.Collections.Generic;

namespace GalvaTec.AppStore.Dal
{
    internal class AppStoreTypeIcon
    {
        private static AppStoreTypeIcon _instance;
        /// <summary>
        /// Creates the instance lazily on the first call; later calls return that same object, so
        /// the dictionary is filled only once.
        /// </summary>
        public static AppStoreTypeIcon GetInstance() {
            if (_instance == null) {
                _instance = new AppStoreTypeIcon();
            }
            return _instance;
        }

        Dictionary<string, SvgImage> _icons = new Dictionary<string, SvgImage>();
        /// <summary>
        /// Returns the live dictionary rather than a copy, so entries a caller adds or removes
        /// change what later GetIcon lookups find.
        /// </summary>
        public Dictionary<string, SvgImage> GetIcons()
        {
            return _icons;
        }

        /// <summary>
        /// Keys must stay distinct: Dictionary.Add throws on a repeated key, which would make
        /// GetInstance fail.
        /// </summary>
        private AppStoreTypeIcon()
        {
            _icons.Add("23627BD5", Resources._23627BD5);
            _icons.Add("2AF76D18", Resources._2AF76D18);
            _icons.Add("3994EE25", Resources._3994EE25);
            _icons.Add("42D7FC25", Resources._42D7FC25);
            _icons.Add("4FC1846", Resources._4FC1846);
            _icons.Add("F4BE7FDD", Resources.F4BE7FDD);
            _icons.Add("5BF170A1", Resources._5BF170A1);
            _icons.Add("6BEE983E", Resources._6BEE983E);
            _icons.Add("84C02053", Resources._84C02053);
            _icons.Add("8A8E57AE", Resources._8A8E57AE);
            _icons.Add("9F84615F", Resources._9F84615F);
            _icons.Add("C424C311", Resources.C424C311);
            _icons.Add("C8A6B079", Resources.C8A6B079);
            _icons.Add("CB6D10A8", Resources.CB6D10A8);
            _icons.Add("D27E50BD", Resources.D27E50BD);
            _icons.Add("DC60FFC6", Resources.DC60FFC6);
            _icons.Add("F3314D6A", Resources.F3314D6A);
            _icons.Add("FB469EB0", Resources.FB469EB0);
            _icons.Add("F5EAAB2B", Resources.F5EAAB2B);
            _icons.Add("0C5DE41F", Resources._0C5DE41F);
            _icons.Add("30EC3606", Resources._30EC3606);
            _icons.Add("36B8F888", Resources._36B8F888);
            _icons.Add("45DA94A6", Resources._45DA94A6);
            _icons.Add("48ACB257", Resources._48ACB257);
            _icons.Add("4D38C841", Resources._4D38C841);
            _icons.Add("644E81DC", Resources._644E81DC);
            _icons.Add("79EDB7BF", Resources._79EDB7BF);
            _icons.Add("97A578F0", Resources._97A578F0);
            _icons.Add("CE58AD30", Resources.CE58AD30);
            _icons.Add("F0CA7733", Resources.F0CA7733);
        }

        /// <summary>
        /// The lookup uses the default case-sensitive comparer, so "23627bd5" misses and yields the
        /// contact image, as null and empty ids do.
        /// </summary>
        public SvgImage GetIcon(string id)
        {
            if(!string.IsNullOrEmpty(id) && _icons.ContainsKey(id))
            {
                return _icons[id];
            }
            return Resources.contact;
        }
    }
}
