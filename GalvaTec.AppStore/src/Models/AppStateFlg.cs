namespace GalvaTec.AppStore.Models
{
    /// <summary>
    /// アプリ状態
    /// </summary>
    public enum AppStateFlg
    {
        None,
        Waiting,
        Downloading,
        CanOpen
    }
}
