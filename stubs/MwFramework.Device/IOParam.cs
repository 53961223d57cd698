// 替身（stand-in）：代替厂商框架 MwFramework.Device 的 IOParam，只含 ConfigResolver 用到的成员。
using System.ComponentModel;

namespace MwFramework.Device
{
    /// <summary>
    /// 一个 IO 点的描述，属性改变时发出通知
    /// </summary>
    public abstract class IOParam : INotifyPropertyChanged
    {
        public string Guid { get; set; }
        public int ID { get; set; }
        public string IOName { get; set; }
        public string Feature { get; set; }
        public string GroupName { get; set; }
        public string InnerGroup { get; set; }
        public int InnerIndex { get; set; }
        public bool CanSetValue { get; set; }
        public bool CanGetValue { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// 带值的 IO 点：读写 Value 即读写控制卡
    /// </summary>
    public abstract class IOParam<T> : IOParam
    {
        public T Value
        {
            get => GetValue();
            set => SetValue(value);
        }

        protected abstract T GetValue();

        protected abstract void SetValue(T value);
    }
}
