/*
 * Runs the Msg job: registers the upload observer before the download observer on one
 * synchronizer, then starts it with DoJob.
 */
using Galaxy.Jobs.Services.Common;

namespace Galaxy.Jobs.Providers.Msg
{
    /// <summary>
    /// Msg（进出境备案清单申报接口）定时任务
    /// </summary>
    public class ServiceSysMsgData : ServiceJobProvider
    {
        public override void ExcuteJobCommand()
        {
            MsgSynchronizer ms = new MsgSynchronizer();
            ms.AddObserver(new ServiceSynMsgUpload());
            ms.AddObserver(new ServiceSynMsgDownLoad());
            ms.DoJob();
        }
    }
}
