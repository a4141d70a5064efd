/*
 * Base type for scheduled jobs; a subclass supplies its work by overriding ExcuteJobCommand.
 */
namespace Galaxy.Jobs.Services.Common
{
    /// <summary>
    /// 定时任务提供者：作业服务加载其子类，每个周期调用一次 ExcuteJobCommand
    /// </summary>
    public abstract class ServiceJobProvider
    {
        public abstract void ExcuteJobCommand();
    }
}
