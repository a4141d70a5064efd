namespace Galaxy.Client.ObvoDex.MK
{
    /// <summary>
    /// The MK helper class Item_New names as cls (not in the repo); Item_New uses only its delegate type, to load the
    /// existing items on a background thread.
    /// </summary>
    class ItemOriginal_List
    {
        internal delegate void _AsyncHandler();
    }
}
