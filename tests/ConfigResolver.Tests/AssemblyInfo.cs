using Xunit;

// 库里有静态注册表（CommandsManager、ConfigIOHelper.IOs、ConfigPos.ConfigPosDict、ConfigAlarm 单例），测试不并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]
