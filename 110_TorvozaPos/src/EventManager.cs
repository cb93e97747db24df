namespace Torvoza.Pos
{
    public delegate void UpdateStatusBarEventHandler(string text, bool isBusy);

    public delegate void OpenFormByTreeNodeTextEventHandler(string treeNodeText, bool isNewForm);

    /// <summary>
    /// The till's requests to the main window: show a text on the status bar, open the menu's form by its name
    /// </summary>
    public static class EventManager
    {
        public static event UpdateStatusBarEventHandler UpdateStatusBarEvent;

        public static event OpenFormByTreeNodeTextEventHandler OpenFormByTreeNodeTextEvent;

        public static void OnUpdateStatusBarEvent(string text, bool isBusy)
        {
            UpdateStatusBarEvent?.Invoke(text, isBusy);
        }

        public static void OnOpenFormByTreeNodeTextEvent(string treeNodeText, bool isNewForm)
        {
            OpenFormByTreeNodeTextEvent?.Invoke(treeNodeText, isNewForm);
        }
    }
}
