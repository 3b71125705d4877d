using DevExpress.Utils.Svg;
using System.Resources;

namespace GalvaTec.AppStore.Properties
{
    /// <summary>
    /// The pictures of Resources.resx (blank placeholders): the category icons by their id, and the default one.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager Manager = new ResourceManager("GalvaTec.AppStore.Properties.Resources", typeof(Resources).Assembly);

        internal static SvgImage _23627BD5 => (SvgImage)Manager.GetObject("23627BD5");
        internal static SvgImage _2AF76D18 => (SvgImage)Manager.GetObject("2AF76D18");
        internal static SvgImage _3994EE25 => (SvgImage)Manager.GetObject("3994EE25");
        internal static SvgImage _42D7FC25 => (SvgImage)Manager.GetObject("42D7FC25");
        internal static SvgImage _4FC1846 => (SvgImage)Manager.GetObject("4FC1846");
        internal static SvgImage F4BE7FDD => (SvgImage)Manager.GetObject("F4BE7FDD");
        internal static SvgImage _5BF170A1 => (SvgImage)Manager.GetObject("5BF170A1");
        internal static SvgImage _6BEE983E => (SvgImage)Manager.GetObject("6BEE983E");
        internal static SvgImage _84C02053 => (SvgImage)Manager.GetObject("84C02053");
        internal static SvgImage _8A8E57AE => (SvgImage)Manager.GetObject("8A8E57AE");
        internal static SvgImage _9F84615F => (SvgImage)Manager.GetObject("9F84615F");
        internal static SvgImage C424C311 => (SvgImage)Manager.GetObject("C424C311");
        internal static SvgImage C8A6B079 => (SvgImage)Manager.GetObject("C8A6B079");
        internal static SvgImage CB6D10A8 => (SvgImage)Manager.GetObject("CB6D10A8");
        internal static SvgImage D27E50BD => (SvgImage)Manager.GetObject("D27E50BD");
        internal static SvgImage DC60FFC6 => (SvgImage)Manager.GetObject("DC60FFC6");
        internal static SvgImage F3314D6A => (SvgImage)Manager.GetObject("F3314D6A");
        internal static SvgImage FB469EB0 => (SvgImage)Manager.GetObject("FB469EB0");
        internal static SvgImage F5EAAB2B => (SvgImage)Manager.GetObject("F5EAAB2B");
        internal static SvgImage _0C5DE41F => (SvgImage)Manager.GetObject("0C5DE41F");
        internal static SvgImage _30EC3606 => (SvgImage)Manager.GetObject("30EC3606");
        internal static SvgImage _36B8F888 => (SvgImage)Manager.GetObject("36B8F888");
        internal static SvgImage _45DA94A6 => (SvgImage)Manager.GetObject("45DA94A6");
        internal static SvgImage _48ACB257 => (SvgImage)Manager.GetObject("48ACB257");
        internal static SvgImage _4D38C841 => (SvgImage)Manager.GetObject("4D38C841");
        internal static SvgImage _644E81DC => (SvgImage)Manager.GetObject("644E81DC");
        internal static SvgImage _79EDB7BF => (SvgImage)Manager.GetObject("79EDB7BF");
        internal static SvgImage _97A578F0 => (SvgImage)Manager.GetObject("97A578F0");
        internal static SvgImage CE58AD30 => (SvgImage)Manager.GetObject("CE58AD30");
        internal static SvgImage F0CA7733 => (SvgImage)Manager.GetObject("F0CA7733");
        internal static SvgImage contact => (SvgImage)Manager.GetObject("contact");
    }
}
