/*
 * A handler contract that takes either string arguments with an out response or TransferBlock
 * objects, plus file transfer through FileTransferBlock blocks.
 */
namespace Galaxy.Base.Interface
{
    public interface IAppHandler
    {
        void AppRequest(out string strResponseData, string strRequestKey, string strRequestMethod, string strRequestData);

        TransferBlock AppRequest(TransferBlock requestBlock);

        FileTransferBlock TransferFile(FileTransferBlock bFile);
    }
}
