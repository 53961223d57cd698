/*
 * Wraps one card command behind typed get, set and delay operations, with every value passing
 * through a small type-conversion table. CardCMD is the type-erased base that callers hold in
 * mixed lists. CardCMD<U> stores the delegates that read, write and delay the command in its own
 * type U, and converts to or from the caller's T with the Converter extension. U2TConverter fills
 * a per-pair function cache in its static constructor and falls back to a runtime-bound conversion
 * for pairs it lacks. The Try variants turn any exception into a false result with default
 * outputs.
 */
using System;
using System.Reflection;

namespace ConfigResolver.DataStruct {
    public abstract class CardCMD {
        /// <summary>
        /// 卡指令名称
        /// </summary>
        public string Name
        {
            set;
            get;
        }
        /// <summary>
        /// 获取卡名称索引号
        /// </summary>
        public int CardIndex
        {
            set;
            get;
        }

        /// <summary>
        /// 设置指令延时时间 执行的是毫秒级的
        /// </summary>
        /// <param name="delayTime"></param>
        public abstract void Delay(int delayTime);





        /// <summary>
        /// 获取当前参数并转换为指定类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public abstract T Get<T>();


        public abstract bool TryGet<T>(out T ret);

        /// <summary>
        /// 不刷新，直接获取当前参数并转换为指定类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public abstract T NoRefreshGet<T>();


        public abstract bool TryNoRefreshGet<T>(out T ret);

        public abstract bool TryGetScale<T>(out T min, out T max, out T df);
        /// <summary>
        /// 执行设置指令，
        /// </summary>
        /// <param name="param"></param>
        public abstract void Set<T>(T param);

        /// <summary>
        /// 执行设置指令，
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public abstract bool TrySet<T>(T param);



        public event System.ComponentModel.PropertyChangedEventHandler UpdateEvent;

        /// <summary>
        /// Raises UpdateEvent with the caller's sender rather than this instance; with no
        /// subscribers it does nothing.
        /// </summary>
        public void OnUpdateEvent(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.UpdateEvent?.Invoke(sender, e);
        }

        public void AddEventobj(EventInfo eventInfo)
        {

        }
    }

    /// <summary>
    /// Holds no value itself: reads, writes and delays all go through the assigned delegates, so
    /// each must be set before its method is used; the plain methods let an unassigned delegate's
    /// exception escape, while the Try methods return false.
    /// </summary>
    public class CardCMD<U> : CardCMD {

        /// <summary>
        /// 获取当前的设置参数
        /// </summary>
        public Func<U> GetParam
        {
            set;
            get;
        }

        /// <summary>
        /// 获取当前的参数设置
        /// </summary>
        public Func<U> NoRefreshGetParam
        {
            set;
            get;
        }


        /// <summary>
        /// 参数改变时所调用的方法
        /// </summary>
        public Action<U> SetParam
        {
            set;
            get;
        }

        public Action<int> PushDelay
        {
            set;
            get;
        }

        /// <summary>
        /// Any failure of PushDelay, including it being unassigned, is rethrown as a new generic
        /// exception, so the original type and message are lost.
        /// </summary>
        public override void Delay(int delayTime) {
            try {

                this.PushDelay(delayTime);
            } catch (Exception) {
                throw new Exception("尝试延时失败");
            }
        }



        public U Get() {
            return this.GetParam();
        }



        /// <summary>
        /// Converts from the stored type to the requested one; a CardCMD&lt;bool&gt; read as int
        /// yields 1 or 0 through the bool-to-int entry.
        /// </summary>
        public override T Get<T>() {
            return this.GetParam().Converter<U, T>();
        }


        public void Set(U param) {
            this.SetParam(param);
        }


        /// <summary>
        /// Converts the incoming value to U before writing; Set&lt;int&gt;(5) on a
        /// CardCMD&lt;bool&gt; goes through the int-to-bool entry and writes true.
        /// </summary>
        public override void Set<T>(T param) {
            this.SetParam(param.Converter<T, U>());
        }

        public bool TryGet(out U ret) {
            try {
                ret = this.GetParam();
                return true;
            } catch (Exception) {

                ret = default;
                return false;
            }
        }

        /// <summary>
        /// Catches failures of both the read and the conversion, so a pair the runtime fallback
        /// cannot bind also ends here as false.
        /// </summary>
        public override bool TryGet<T>(out T ret) {
            try {
                ret = this.GetParam().Converter<U, T>();
                return true;
            } catch (Exception) {

                ret = default;
                return false;
            }
        }

        public bool TrySet(U param) {
            try {
                this.SetParam(param);
                return true;
            } catch (Exception) {
                // 设置参数失败
                return false;
            }
        }


        public override bool TrySet<T>(T param) {
            try {
                this.SetParam(param.Converter<T, U>());
                return true;
            } catch (Exception) {
                // 设置参数失败
                return false;
            }
        }

        public U NoRefreshGet() {
            return this.NoRefreshGetParam();
        }


        public override T NoRefreshGet<T>() {
            return this.NoRefreshGetParam().Converter<U, T>();
        }

        public override bool TryNoRefreshGet<T>(out T ret)
        {
            try
            {
                ret = this.NoRefreshGetParam().Converter<U, T>();
                return true;
            }
            catch (Exception)
            {
                ret = default;
                return false;
            }
        }

        /// <summary>
        /// All three bounds are converted inside one try, so a failure on any of them resets every
        /// output to default rather than leaving some filled.
        /// </summary>
        public override bool TryGetScale<T>(out T min, out T max, out T df)
        {
            try
            {
                min = this.Min.Converter<U, T>();
                max = this.Max.Converter<U, T>();
                df = this.Default.Converter<U, T>();
                return true;
            }
            catch (Exception)
            {
                min = default;
                max = default;
                df = default;
                return false;
            }
        }
        public U Max {
            set;
            get;
        }
        public U Min {
            set;
            get;
        }
        public U Default {
            set;
            get;
        }
    }


    internal static class U2TConverter {
        static U2TConverter() {
            Specializer<bool, byte>.Fun = response => (byte)(response ? 1 : 0);
            Specializer<bool, char>.Fun = response => (char)(response ? 1 : 0);
            Specializer<bool, short>.Fun = response => (short)(response ? 1 : 0);
            Specializer<bool, int>.Fun = response => response ? 1 : 0;
            Specializer<bool, long>.Fun = response => response ? 1 : 0;
            Specializer<bool, ushort>.Fun = response => (ushort)(response ? 1 : 0);
            Specializer<bool, uint>.Fun = response => (uint)(response ? 1 : 0);
            Specializer<bool, ulong>.Fun = response => (ulong)(response ? 1 : 0);
            Specializer<bool, float>.Fun = response => response ? 1f : 0f;
            Specializer<bool, double>.Fun = response => response ? 1d : 0d;
            Specializer<int, bool>.Fun = response => response != 0;
            // float.Epsilon is the smallest positive float, so this is false only for zero or
            // negative zero: 0f gives false while 1e-30f gives true.
            Specializer<float, bool>.Fun = response => !(Math.Abs(response) < float.Epsilon);
            Specializer<double, bool>.Fun = response => !(Math.Abs(response) < double.Epsilon);
            Specializer<byte, bool>.Fun = response => response != 0;
            Specializer<byte, char>.Fun = response => (char)response;
            Specializer<double, float>.Fun = response => (float)response;
            Specializer<float, double>.Fun = response => response;
            // Accepts a boxed float or double directly; any other boxed type reaches an unboxing
            // cast that throws InvalidCastException, so a boxed int fails here.
            Specializer<object, float>.Fun = response =>
            {
                if (response is float f)
                    return f;
                if (response is double d)
                    return (float)d;
                return (float)response;
            };
            Specializer<object, double>.Fun = response =>
            {
                if (response is float f)
                    return f;
                if (response is double d)
                    return d;
                return (double)response;
            };
        }

        private static class Specializer<U, T> {
            internal static Func<U, T> Fun;

            /// <summary>
            /// Forces U2TConverter's static constructor to run before this pair's Fun is read, so
            /// the registered entries are in place even when this nested class initialises first.
            /// </summary>
            static Specializer() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(U2TConverter).TypeHandle);
            }
            internal static T Call(U response) {
                if (U2TConverter.Specializer<U, T>.Fun == null) {
                    return ConverterDefaultImpl<U, T>(response);
                } else {
                    return U2TConverter.Specializer<U, T>.Fun(response);
                }
            }
        }

        public static T Converter<U, T>(this U response) {
            return Specializer<U, T>.Call(response);
        }
        /// <summary>
        /// Returning a dynamic as T applies a runtime implicit conversion: int to double works, but
        /// a narrowing pair such as long to int throws RuntimeBinderException.
        /// </summary>
        private static T ConverterDefaultImpl<U, T>(U response) {
            return (dynamic)response;
        }
    }
}
