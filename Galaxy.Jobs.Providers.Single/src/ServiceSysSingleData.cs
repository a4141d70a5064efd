/*
 * Runs the port data exchange job: registers an upload observer and the download observer with a
 * SingleSynchronizer, then starts the work through DoJob.
 */
using System;
using Galaxy.Jobs.Services.Common;

namespace Galaxy.Jobs.Providers.Single
{
    public class ServiceSysSingleData : ServiceJobProvider
    {
        /// <summary>
        /// 单一窗口数据业务，即口岸数据交换业务
        /// </summary>
        public override void ExcuteJobCommand()
        {
            SingleSynchronizer stm = new SingleSynchronizer();
            //观察者添加
            stm.AddObserver(new ServiceSynSingleUpload());//报文写入观察者
            stm.AddObserver(new ServiceSynSingleDownLoad());//报文导出观察者

            stm.DoJob();
        }
    }
}
