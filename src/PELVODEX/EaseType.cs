namespace PELVODEX {
    /// <summary>
    /// Tween curves.
    /// </summary>
    public enum EaseType {
        Out
    }
}
