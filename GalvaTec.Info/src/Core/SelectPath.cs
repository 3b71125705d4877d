namespace GalvaTec.Info.Core
{
    public class SelectPath
    {
        public string file { get; set; }
    }
}
