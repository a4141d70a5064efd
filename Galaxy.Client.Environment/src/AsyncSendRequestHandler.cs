namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 异步发送请求事件
    /// </summary>
    public delegate bool AsyncSendRequestHandler(out string strRespenseData, string strRequestCaption, string strRequestMethod, string strRequestData);
}
