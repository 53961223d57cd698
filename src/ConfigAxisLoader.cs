using ConfigResolver.DataStruct;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using MwFramework.Device;

namespace ConfigResolver
{
    /// <summary>
    /// 接口属性返回值true成功false失败
    /// </summary>
    public class ConfigAxisLoader
    {
        /// <summary>
        /// Set once in the constructor. Every lookup below passes it, so one loader only ever
        /// reaches one card.
        /// </summary>
        private int cardIndex;

        /// <summary>
        /// Every key in this class is a name, an underscore and the axis index. For example, axis 3
        /// gives "Velocity_3" and axis 0 gives "Velocity_0". No range check is made on the index.
        /// </summary>
        public ConfigAxisLoader(int index)
        {
            cardIndex = index;
        }

        #region 接口 属性
        /// <summary>
        /// Get Param 寸动速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="JogVelocity">需要查询的参数值</param>
        /// <returns></returns>
        public bool JogVelocityGet(int ID, out double JogVelocity)
        {
            // Returns false when the lookup fails. JogVelocity then holds whatever CommandsManager
            // assigned, so check the result before using the value.
            string key = "JogVelocity_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out JogVelocity))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 寸动加速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Accelerate">需要查询的参数值</param>
        /// <returns></returns>
        public bool JogAccelerateGet(int ID, out double Accelerate)
        {
            // Axis 0 reads "JogAccelerate_0". A false result leaves Accelerate unreliable, as with
            // every getter here.
            string key = "JogAccelerate_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Accelerate))
                return false;
            return true;
        }

        /// <summary>
        ///  Get Param 单一轴绝对位置运动目标位置
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Destination">需要查询的参数值</param>
        /// <returns></returns>
        public bool DestinationGet(int ID, out double Destination)
        {
            // Reads the stored parameter only. AbsoluteMove takes its destination as an argument
            // and does not read this key.
            string key = "Destination_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Destination))
                return false;
            return true;
        }

        /// <summary>
        ///  Get Param 单一轴相对位置运动距离
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Distance">需要查询的参数值</param>
        /// <returns></returns>
        public bool DistanceGet(int ID, out double Distance)
        {
            // Reads the stored parameter only. RelativeMove takes its distance as an argument and
            // does not read this key.
            string key = "Distance_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Distance))
                return false;
            return true;
        }


        /// <summary>
        ///  Get Param 速度绝对式位移速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Destination">需要查询的参数值</param>
        /// <returns></returns>
        public bool AbsVelGet(int ID, out double Destination)
        {
            // The out parameter is named Destination but receives the value stored under "AbsVel_"
            // plus the index.
            string key = "AbsVel_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Destination))
                return false;
            return true;
        }


        /// <summary>
        ///  Get Param 速度相对式位移速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Distance">需要查询的参数值</param>
        /// <returns></returns>
        public bool IncVelGet(int ID, out double Distance)
        {
            // The out parameter is named Distance but receives the "IncVel_" value.
            // ContinuousIncMove passes its own velocity instead of reading this.
            string key = "IncVel_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Distance))
                return false;
            return true;
        }


        /// <summary>
        /// Get Param 轴使能
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Servo">需要查询的参数值</param>
        /// <returns></returns>
        public bool ServoGet(int ID, out bool Servo)
        {
            // Reads the "Servo_" parameter. The Servo method uses the same key string as a
            // function through InvokeFunc.
            string key = "Servo_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Servo))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 负向软限位位置
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="MelPosition">需要查询的参数值</param>
        /// <returns></returns>
        public bool MelPositionGet(int ID, out double MelPosition)
        {
            // Reads the "MelPosition_" double. This is separate from the boolean "MEL_" flag read
            // by MELGet.
            string key = "MelPosition_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out MelPosition))
                return false;
            return true;
        }


        /// <summary>
        /// Get Param 正向软限位位置
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="PelPosition">需要查询的参数值</param>
        /// <returns></returns>
        public bool PelPositionGet(int ID, out double PelPosition)
        {
            // Reads the "PelPosition_" double. This is separate from the boolean "PEL_" flag read
            // by PELGet.
            string key = "PelPosition_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out PelPosition))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 运动速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Velocity">需要查询的参数值</param>
        /// <returns></returns>
        public bool VelocityGet(int ID, out double Velocity)
        {
            // A stored value. AbsoluteMove and RelativeMove in this class take velocity as an
            // argument and do not read it.
            string key = "Velocity_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Velocity))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 运动加速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Acceleration">需要查询的参数值</param>
        /// <returns></returns>
        public bool AccelerationGet(int ID, out double Acceleration)
        {
            // A stored value. The move methods here pass acceleration as an argument instead of
            // reading this key.
            string key = "Acceleration_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Acceleration))
                return false;
            return true;
        }

        /// <summary>
        ///  Get Param 运动减速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Deceleration">需要查询的参数值</param>
        /// <returns></returns>
        public bool DecelerationGet(int ID, out double Deceleration)
        {
            // A stored value. The move methods here pass deceleration as an argument instead of
            // reading this key.
            string key = "Deceleration_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Deceleration))
                return false;
            return true;
        }

        /// <summary>
        ///  Get Param 运动加Jerk(S曲线系数)
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Jerk">需要查询的参数值</param>
        /// <returns></returns>
        public bool JerkGet(int ID, out double Jerk)
        {
            // A stored value. The move methods pass jerk as an argument; this key is only read
            // here.
            string key = "Jerk_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Jerk))
                return false;
            return true;
        }

        /// <summary>
        ///  Get Param 运动加Snap(S曲线系数)
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Jerk">需要查询的参数值</param>
        /// <returns></returns>
        public bool SnapGet(int ID, out double Jerk)
        {
            // The out parameter is named Jerk but holds the value under "Snap_" plus the index,
            // for example "Snap_2".
            string key = "Snap_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Jerk))
                return false;
            return true;
        }

        /// <summary>
        ///  Get Param 复位
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Reset">需要查询的参数值</param>
        /// <returns></returns>
        public bool ResetGet(int ID, out bool Reset)
        {
            // Reads the "Reset_" flag. The Reset method invokes a function under the same key
            // string.
            string key = "Reset_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Reset))
                return false;
            return true;
        }


        /// <summary>
        ///  Get Param 绝对位置触发
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Reset">需要查询的参数值</param>
        /// <returns></returns>
        public bool AbsoluteTriggerGet(int ID, out bool Reset)
        {
            // The out parameter is named Reset but holds the "AbsoluteTrigger_" flag. The delay is
            // read separately by AbsoluteTriggerDelayGet.
            string key = "AbsoluteTrigger_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Reset))
                return false;
            return true;
        }


        /// <summary>
        /// Get Param 实际位置
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="ActualPosition">需要查询的参数值</param>
        /// <returns></returns>
        public bool ActualPositionGet(int ID, out double ActualPosition)
        {
            // Read through GetValue. ActualPositionNoRefreshGet reads this same key through
            // NoRefreshGetValue.
            string key = "ActualPosition_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out ActualPosition))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 实际位置(不刷新)
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="ActualPosition">需要查询的参数值</param>
        /// <returns></returns>
        public bool ActualPositionNoRefreshGet(int ID, out double ActualPosition)
        {
            // Same key as ActualPositionGet, but read through NoRefreshGetValue instead of
            // GetValue.
            string key = "ActualPosition_" + ID.ToString();
            if (!CommandsManager.NoRefreshGetValue<double>(cardIndex, key, out ActualPosition))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 实际速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="ActualVelocity">需要查询的参数值</param>
        /// <returns></returns>
        public bool ActualVelocityGet(int ID, out double ActualVelocity)
        {
            // Reads "ActualVelocity_" plus the index through the refreshing GetValue.
            string key = "ActualVelocity_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out ActualVelocity))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 实际力
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Force">需要查询的参数值</param>
        /// <returns></returns>
        public bool ActualForceGet(int ID, out double Force)
        {
            // Reads "ActualForce_" plus the index as a double.
            string key = "ActualForce_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Force))
                return false;
            return true;
        }
        /// <summary>
        /// Get Param 参考位置
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="ActualPosition">需要查询的参数值</param>
        /// <returns></returns>
        public bool RefPositionGet(int ID, out double ActualPosition)
        {
            // The out parameter is named ActualPosition but holds the "RefPosition_" value.
            string key = "RefPosition_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out ActualPosition))
                return false;
            return true;
        }
        /// <summary>
        /// Get Param 参考速度
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="ActualVelocity">需要查询的参数值</param>
        /// <returns></returns>
        public bool RefVelocityGet(int ID, out double ActualVelocity)
        {
            // The out parameter is named ActualVelocity but holds the "RefVelocity_" value.
            string key = "RefVelocity_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out ActualVelocity))
                return false;
            return true;
        }
        /// <summary>
        /// Get Param 参考力
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Force">需要查询的参数值</param>
        /// <returns></returns>
        public bool RefForceGet(int ID, out double Force)
        {
            // Reads "RefForce_" plus the index as a double.
            string key = "RefForce_" + ID.ToString();
            if (!CommandsManager.GetValue<double>(cardIndex, key, out Force))
                return false;
            return true;
        }
        /// <summary>
        /// Get Param 错误码
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="ErrorCode">需要查询的参数值</param>
        /// <returns></returns>
        public bool ErrorCodeGet(int ID, out long ErrorCode)
        {
            // Read as long, the only 64-bit integer parameter in this class. ErrorCodeSet writes
            // it with the same type.
            string key = "ErrorCode_" + ID.ToString();
            if (!CommandsManager.GetValue<long>(cardIndex, key, out ErrorCode))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 是否处于使能状态
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="CanMove">需要查询的参数值</param>
        /// <returns></returns>
        public bool IsServoGet(int ID, out bool CanMove)
        {
            // "IsServo_" is its own key, distinct from the "Servo_" key read by ServoGet.
            string key = "IsServo_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out CanMove))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 伺服报警
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Servo">需要查询的参数值</param>
        /// <returns></returns>
        public bool ServoFaultGet(int ID, out bool Servo)
        {
            // Reads the "ServoFault_" flag. Use ServoFaultChanged to be notified instead of
            // polling.
            string key = "ServoFault_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Servo))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 是否可运动
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="CanMove">需要查询的参数值</param>
        /// <returns></returns>
        public bool CanMoveGet(int ID, out bool CanMove)
        {
            // Reads the "CanMove_" flag. Nothing in this class checks it before invoking a move.
            string key = "CanMove_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out CanMove))
                return false;
            return true;
        }
        /// <summary>
        /// Get Param 回原点完成
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="HomeFinished">需要查询的参数值</param>
        /// <returns></returns>
        public bool HomeFinishedGet(int ID, out bool HomeFinished)
        {
            // Reads the "HomeFinished_" flag. Home in this class neither reads nor clears it.
            string key = "HomeFinished_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out HomeFinished))
                return false;
            return true;
        }


        /// <summary>
        /// Get Param 是否可控制
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="CanControl">需要查询的参数值</param>
        /// <returns></returns>
        public bool CanControlGet(int ID, out bool CanControl)
        {
            // Reads the "CanControl_" flag as bool.
            string key = "CanControl_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out CanControl))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 是否异常
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Exceptional">需要查询的参数值</param>
        /// <returns></returns>
        public bool ExceptionalGet(int ID, out bool Exceptional)
        {
            // Reads the "Exceptional_" flag as bool.
            string key = "Exceptional_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Exceptional))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 正向限位
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="PEL">需要查询的参数值</param>
        /// <returns></returns>
        public bool PELGet(int ID, out bool PEL)
        {
            // Reads the boolean "PEL_" flag, not the "PelPosition_" double.
            string key = "PEL_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out PEL))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 负向限位
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="MEL">需要查询的参数值</param>
        /// <returns></returns>
        public bool MELGet(int ID, out bool MEL)
        {
            // Reads the boolean "MEL_" flag, not the "MelPosition_" double.
            string key = "MEL_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out MEL))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 是否正在回原点
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Homing">需要查询的参数值</param>
        /// <returns></returns>
        public bool HomingGet(int ID, out bool Homing)
        {
            // Reads the "Homing_" flag as bool.
            string key = "Homing_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Homing))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 是否静止
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Stillness">需要查询的参数值</param>
        /// <returns></returns>
        public bool StillnessGet(int ID, out bool Stillness)
        {
            // Reads the "Stillness_" flag as bool.
            string key = "Stillness_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Stillness))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 运动完成标志
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Stillness">需要查询的参数值</param>
        /// <returns></returns>
        public bool MoveDoneFlagGet(int ID, out bool Stillness)
        {
            // "MoveDoneFlag_" is a separate key from "MoveDone_". The out parameter is named
            // Stillness.
            string key = "MoveDoneFlag_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Stillness))
                return false;
            return true;
        }

        /// <summary>
        /// Get Param 运动是否完成
        /// </summary>
        /// <param name="ID">需要查询的轴索引</param>
        /// <param name="Stillness">需要查询的参数值</param>
        /// <returns></returns>
        public bool MoveDoneGet(int ID, out bool Stillness)
        {
            // Reads "MoveDone_" plus the index. The out parameter is named Stillness.
            string key = "MoveDone_" + ID.ToString();
            if (!CommandsManager.GetValue<bool>(cardIndex, key, out Stillness))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 寸动速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="JogVelocity">需要设置的寸动速度</param>
        /// <returns></returns>
        public bool JogVelocitySet(int ID, double JogVelocity)
        {
            string key = "JogVelocity_" + ID.ToString();
            // The value is passed through unchecked, so negative or out-of-range speeds reach the
            // card as given. False means the write failed.
            if (!CommandsManager.SetValue<double>(cardIndex, key, JogVelocity))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 寸动加速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Accelerate">需要设置的寸动加速度</param>
        /// <returns></returns>
        public bool JogAccelerateSet(int ID, double Accelerate)
        {
            string key = "JogAccelerate_" + ID.ToString();
            // Writes "JogAccelerate_" plus the index. The jog methods take their own AccDec
            // argument instead of reading this.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Accelerate))
                return false;
            return true;
        }
        /// <summary>
        /// Set Param 单一轴绝对位置运动目标位置
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Destination">需要设置的绝对位置运动目标位置</param>
        /// <returns></returns>
        public bool DestinationSet(int ID, double Destination)
        {
            string key = "Destination_" + ID.ToString();
            // Stores a destination only. Nothing moves until AbsoluteMove is invoked, and that
            // takes its own argument.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Destination))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 单一轴相对位置运动距离
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Distance">需要设置的相对位置运动距离</param>
        /// <returns></returns>
        public bool DistanceSet(int ID, double Distance)
        {
            string key = "Distance_" + ID.ToString();
            // Stores a distance only. RelativeMove takes its own distance argument.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Distance))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 速度式运动绝对速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Destination">需要设置的绝对速度</param>
        /// <returns></returns>
        public bool AbsVelSet(int ID, double Destination)
        {
            string key = "AbsVel_" + ID.ToString();
            // The parameter is named Destination but is written to "AbsVel_" plus the index.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Destination))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 速度式运动相对速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Distance">需要设置的相对速度</param>
        /// <returns></returns>
        public bool IncVelSet(int ID, double Distance)
        {
            string key = "IncVel_" + ID.ToString();
            // The parameter is named Distance but is written to "IncVel_" plus the index.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Distance))
                return false;
            return true;
        }


        /// <summary>
        /// Set Param 轴使能
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Servo">需要设置的参数值</param>
        /// <returns></returns>
        public bool ServoSet(int ID, bool Servo)
        {
            string key = "Servo_" + ID.ToString();
            // Writes the "Servo_" parameter. Servo(int, bool) invokes the function under the same
            // key string instead.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, Servo))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 负向软限位位置
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="MelPosition">需要设置的参数值</param>
        /// <returns></returns>
        public bool MelPositionSet(int ID, double MelPosition)
        {
            string key = "MelPosition_" + ID.ToString();
            // Stores the position only. SoftMel passes its value to the function directly.
            if (!CommandsManager.SetValue<double>(cardIndex, key, MelPosition))
                return false;
            return true;
        }


        /// <summary>
        /// Set Param 正向软限位位置
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="PelPosition">需要设置的参数值</param>
        /// <returns></returns>
        public bool PelPositionSet(int ID, double PelPosition)
        {
            string key = "PelPosition_" + ID.ToString();
            // Stores the position only. SoftPel passes its value to the function directly.
            if (!CommandsManager.SetValue<double>(cardIndex, key, PelPosition))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 运动速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Velocity">需要设置的轴速度</param>
        /// <returns></returns>
        public bool VelocitySet(int ID, double Velocity)
        {
            string key = "Velocity_" + ID.ToString();
            // No range check is made here. The card receives the value as given.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Velocity))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 运动加速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Acceleration">需要设置的加速度</param>
        /// <returns></returns>
        public bool AccelerationSet(int ID, double Acceleration)
        {
            string key = "Acceleration_" + ID.ToString();
            // No range check is made here. The card receives the value as given.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Acceleration))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 运动减速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Deceleration">需要设置的减速度</param>
        /// <returns></returns>
        public bool DecelerationSet(int ID, double Deceleration)
        {
            string key = "Deceleration_" + ID.ToString();
            // No range check is made here. The card receives the value as given.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Deceleration))
                return false;
            return true;
        }

        /// <summary>
        ///  Set Param 运动加Jerk(S曲线系数)
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Jerk">需要设置的S曲线</param>
        /// <returns></returns>
        public bool JerkSet(int ID, double Jerk)
        {
            string key = "Jerk_" + ID.ToString();
            // Writes "Jerk_" plus the index, unchecked.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Jerk))
                return false;
            return true;
        }

        /// <summary>
        ///  Set Param 运动加Snap(S曲线系数)
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Jerk">需要设置的S曲线</param>
        /// <returns></returns>
        public bool SnapSet(int ID, double Jerk)
        {
            string key = "Snap_" + ID.ToString();
            // The parameter is named Jerk but is written to "Snap_" plus the index.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Jerk))
                return false;
            return true;
        }

        /// <summary>
        ///  Set Param 复位
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Reset">需要设置的参数值</param>
        /// <returns></returns>
        public bool ResetSet(int ID, bool Reset)
        {
            string key = "Reset_" + ID.ToString();
            // Writes the "Reset_" parameter. Reset(int, bool) invokes the function under the same
            // key string.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, Reset))
                return false;
            return true;
        }

        /// <summary>
        ///  Set Param 绝对位置触发
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Reset">需要设置的参数值</param>
        /// <returns></returns>
        public bool AbsoluteTriggerSet(int ID, bool Reset)
        {
            string key = "AbsoluteTrigger_" + ID.ToString();
            // The parameter is named Reset but is written to "AbsoluteTrigger_" plus the index.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, Reset))
                return false;
            return true;
        }

        /// <summary>
        ///  Set Param 相对位置触发
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Reset">需要设置的参数值</param>
        /// <returns></returns>
        public bool RelativeTriggerSet(int ID, bool Reset)
        {
            string key = "RelativeTrigger_" + ID.ToString();
            // Writes "RelativeTrigger_" plus the index. The delay comes from
            // RelativeTriggerDelayGet.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, Reset))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 实际位置
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="ActualPosition">需要设置的参数值</param>
        /// <returns></returns>
        public bool ActualPositionSet(int ID, double ActualPosition)
        {
            string key = "ActualPosition_" + ID.ToString();
            // Writes the same key that ActualPositionGet and ActualPositionNoRefreshGet read.
            if (!CommandsManager.SetValue<double>(cardIndex, key, ActualPosition))
                return false;
            return true;
        }


        /// <summary>
        /// Set Param 实际速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="ActualVelocity">需要设置的参数值</param>
        /// <returns></returns>
        public bool ActualVelocitySet(int ID, double ActualVelocity)
        {
            string key = "ActualVelocity_" + ID.ToString();
            // Writes "ActualVelocity_" plus the index.
            if (!CommandsManager.SetValue<double>(cardIndex, key, ActualVelocity))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 实际力
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Force">需要设置的参数值</param>
        /// <returns></returns>
        public bool ActualForceSet(int ID, double Force)
        {
            string key = "ActualForce_" + ID.ToString();
            // Writes "ActualForce_" plus the index.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Force))
                return false;
            return true;
        }
        /// <summary>
        /// Set Param 参考位置
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="ActualPosition">需要设置的参数值</param>
        /// <returns></returns>
        public bool RefPositionSet(int ID, double ActualPosition)
        {
            string key = "RefPosition_" + ID.ToString();
            // The parameter is named ActualPosition but is written to "RefPosition_".
            if (!CommandsManager.SetValue<double>(cardIndex, key, ActualPosition))
                return false;
            return true;
        }


        /// <summary>
        /// Set Param 参考速度
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="ActualVelocity">需要设置的参数值</param>
        /// <returns></returns>
        public bool RefVelocitySet(int ID, double ActualVelocity)
        {
            string key = "RefVelocity_" + ID.ToString();
            // The parameter is named ActualVelocity but is written to "RefVelocity_".
            if (!CommandsManager.SetValue<double>(cardIndex, key, ActualVelocity))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 参考力
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Force">需要设置的参数值</param>
        /// <returns></returns>
        public bool RefForceSet(int ID, double Force)
        {
            string key = "RefForce_" + ID.ToString();
            // Writes "RefForce_" plus the index.
            if (!CommandsManager.SetValue<double>(cardIndex, key, Force))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 错误码
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="ErrorCode">需要设置的参数值</param>
        /// <returns></returns>
        public bool ErrorCodeSet(int ID, long ErrorCode)
        {
            string key = "ErrorCode_" + ID.ToString();
            // Written as long, matching ErrorCodeGet.
            if (!CommandsManager.SetValue<long>(cardIndex, key, ErrorCode))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 是否可运动
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="CanMove">需要设置的参数值</param>
        /// <returns></returns>
        public bool CanMoveSet(int ID, bool CanMove)
        {
            string key = "CanMove_" + ID.ToString();
            // Writes the "CanMove_" flag.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, CanMove))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 回原点完成
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="HomeFinished">需要设置的参数值</param>
        /// <returns></returns>
        public bool HomeFinishedSet(int ID, bool HomeFinished)
        {
            string key = "HomeFinished_" + ID.ToString();
            // Writes the "HomeFinished_" flag.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, HomeFinished))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 是否可控制
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="CanControl">需要设置的参数值</param>
        /// <returns></returns>
        public bool CanControlSet(int ID, bool CanControl)
        {
            string key = "CanControl_" + ID.ToString();
            // Writes the "CanControl_" flag.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, CanControl))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 是否异常
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Exceptional">需要设置的参数值</param>
        /// <returns></returns>
        public bool ExceptionalSet(int ID, bool Exceptional)
        {
            string key = "Exceptional_" + ID.ToString();
            // Writes the "Exceptional_" flag.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, Exceptional))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 正向限位
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="PEL">需要设置的参数值</param>
        /// <returns></returns>
        public bool PELSet(int ID, bool PEL)
        {
            string key = "PEL_" + ID.ToString();
            // Writes the boolean "PEL_" flag.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, PEL))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 负向限位
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="MEL">需要设置的参数值</param>
        /// <returns></returns>
        public bool MELSet(int ID, bool MEL)
        {
            string key = "MEL_" + ID.ToString();
            // Writes the boolean "MEL_" flag.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, MEL))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 是否正在回原点
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Homing">需要设置的参数值</param>
        /// <returns></returns>
        public bool HomingSet(int ID, bool Homing)
        {
            string key = "Homing_" + ID.ToString();
            // Writes the "Homing_" flag.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, Homing))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 是否静止
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="Stillness">需要设置的参数值</param>
        /// <returns></returns>
        public bool StillnessSet(int ID, bool Stillness)
        {
            string key = "Stillness_" + ID.ToString();
            // Writes the "Stillness_" flag.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, Stillness))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 运动完成标志
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="MoveDoneFlag">需要设置的参数值</param>
        /// <returns></returns>
        public bool MoveDoneFlagSet(int ID, bool MoveDoneFlag)
        {
            string key = "MoveDoneFlag_" + ID.ToString();
            // Writes "MoveDoneFlag_", which is separate from "MoveDone_".
            if (!CommandsManager.SetValue<bool>(cardIndex, key, MoveDoneFlag))
                return false;
            return true;
        }

        /// <summary>
        /// Set Param 运动是否完成
        /// </summary>
        /// <param name="ID">需要设置的轴索引</param>
        /// <param name="MoveDone">需要设置的参数值</param>
        /// <returns></returns>
        public bool MoveDoneSet(int ID, bool MoveDone)
        {
            string key = "MoveDone_" + ID.ToString();
            // Writes "MoveDone_". SetMoveDone invokes a function instead of writing this key.
            if (!CommandsManager.SetValue<bool>(cardIndex, key, MoveDone))
                return false;
            return true;
        }

        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool ActualPositionChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "ActualPosition_" + ID.ToString();
            // Keep the same delegate instance to pass to ActualPositionDelete later. A new lambda
            // with the same body is a different delegate and will not match.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool ActualVelocityChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "ActualVelocity_" + ID.ToString();
            // Pairs with ActualVelocityDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool ActualForceChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "ActualForce_" + ID.ToString();
            // Pairs with ActualForceDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool RefPositionChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "RefPosition_" + ID.ToString();
            // Pairs with RefPositionDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool RefVelocityChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "RefVelocity_" + ID.ToString();
            // Pairs with RefActualVelocityDelete, which removes from the same "RefVelocity_" key.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool RefForceChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "RefForce_" + ID.ToString();
            // Pairs with RefForceDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool ErrorCodeChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "ErrorCode_" + ID.ToString();
            // Pairs with ErrorCodeDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool IsServoChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "IsServo_" + ID.ToString();
            // Watches "IsServo_", not "Servo_". Pairs with IsServoDelete.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool ServoFaultChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "ServoFault_" + ID.ToString();
            // Pairs with ServoFaultDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool CanMoveChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "CanMove_" + ID.ToString();
            // Pairs with CanMoveDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool HomeFinishedChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "HomeFinished_" + ID.ToString();
            // Pairs with HomeFinishedDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool CanControlChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "CanControl_" + ID.ToString();
            // Pairs with CanControlDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool ExceptionalChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "Exceptional_" + ID.ToString();
            // Pairs with ExceptionalDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool PELChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "PEL_" + ID.ToString();
            // Watches the boolean "PEL_" flag. Pairs with PELDelete.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool MELChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "MEL_" + ID.ToString();
            // Watches the boolean "MEL_" flag. Pairs with MELDelete.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool HomingChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "Homing_" + ID.ToString();
            // Pairs with HomingDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool StillnessChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "Stillness_" + ID.ToString();
            // Pairs with StillnessDelete. Pass the same delegate instance to both.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool MoveDoneFlagChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "MoveDoneFlag_" + ID.ToString();
            // Watches "MoveDoneFlag_", not "MoveDone_". Pairs with MoveDoneFlagDelete.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 设置Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">值变化回调</param>
        /// <returns></returns>
        public bool MoveDoneChanged(int ID, PropertyChangedEventHandler func)
        {
            string key = "MoveDone_" + ID.ToString();
            // Watches "MoveDone_". Pairs with MoveDoneDelete.
            if (!CommandsManager.SetUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool ActualPositionDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "ActualPosition_" + ID.ToString();
            // func must be the same delegate given to ActualPositionChanged, or it will not match.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool ActualVelocityDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "ActualVelocity_" + ID.ToString();
            // func must be the same delegate given to ActualVelocityChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool ActualForceDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "ActualForce_" + ID.ToString();
            // func must be the same delegate given to ActualForceChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool RefPositionDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "RefPosition_" + ID.ToString();
            // func must be the same delegate given to RefPositionChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool RefActualVelocityDelete(int ID, PropertyChangedEventHandler func)
        {
            // Removes a handler from "RefVelocity_" plus the index. This pairs with
            // RefVelocityChanged despite the "RefActualVelocity" name.
            string key = "RefVelocity_" + ID.ToString();
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool RefForceDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "RefForce_" + ID.ToString();
            // func must be the same delegate given to RefForceChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool ErrorCodeDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "ErrorCode_" + ID.ToString();
            // func must be the same delegate given to ErrorCodeChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool IsServoDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "IsServo_" + ID.ToString();
            // func must be the same delegate given to IsServoChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool ServoFaultDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "ServoFault_" + ID.ToString();
            // func must be the same delegate given to ServoFaultChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool CanMoveDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "CanMove_" + ID.ToString();
            // func must be the same delegate given to CanMoveChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool HomeFinishedDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "HomeFinished_" + ID.ToString();
            // func must be the same delegate given to HomeFinishedChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool CanControlDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "CanControl_" + ID.ToString();
            // func must be the same delegate given to CanControlChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool ExceptionalDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "Exceptional_" + ID.ToString();
            // func must be the same delegate given to ExceptionalChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool PELDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "PEL_" + ID.ToString();
            // func must be the same delegate given to PELChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool MELDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "MEL_" + ID.ToString();
            // func must be the same delegate given to MELChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool HomingDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "Homing_" + ID.ToString();
            // func must be the same delegate given to HomingChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool StillnessDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "Stillness_" + ID.ToString();
            // func must be the same delegate given to StillnessChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool MoveDoneFlagDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "MoveDoneFlag_" + ID.ToString();
            // func must be the same delegate given to MoveDoneFlagChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }
        /// <summary>
        /// 删除Param的ValueChangedCallBack
        /// </summary>
        /// <param name="ID">轴索引</param>
        /// <param name="func">需要删除的值变化回调</param>
        /// <returns></returns>
        public bool MoveDoneDelete(int ID, PropertyChangedEventHandler func)
        {
            string key = "MoveDone_" + ID.ToString();
            // func must be the same delegate given to MoveDoneChanged.
            if (!CommandsManager.DeleteUpdateDelegate(cardIndex, key, func))
                return false;
            return true;
        }


        #endregion

        #region 接口 函数


        /// <summary>
        /// 轴回原点
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool Home(int AxisIndex, double HomeOffset)
        {
            string key = "Home_" + AxisIndex.ToString();
            // HomeOffset is the only argument. This method neither reads nor writes
            // "HomeFinished_".
            if (!CommandsManager.InvokeFunc(cardIndex, key, HomeOffset))
                return false;
            return true;
        }
        /// <summary>
        /// 正向寸动
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool JogPositive(int AxisIndex, double Speed, double AccDec)
        {
            string key = "JogPositive_" + AxisIndex.ToString();
            // Arguments go positionally, speed then AccDec, so the order must match what the
            // "JogPositive_" function expects.
            if (!CommandsManager.InvokeFunc(cardIndex, key, Speed, AccDec))
                return false;
            return true;

        }
        /// <summary>
        /// 正向寸动停止
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool JogPositiveStop(int AxisIndex, double Speed, double AccDec)
        {
            string key = "JogPositiveStop_" + AxisIndex.ToString();

            // The stop also sends Speed and AccDec, in the same order as JogPositive.
            if (!CommandsManager.InvokeFunc(cardIndex, key, Speed, AccDec))
                return false;
            return true;
        }
        /// <summary>
        /// 负向寸动
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool JogNegative(int AxisIndex, double Speed, double AccDec)
        {
            string key = "JogNegative_" + AxisIndex.ToString();
            // Speed then AccDec, positionally, as in JogPositive.
            if (!CommandsManager.InvokeFunc(cardIndex, key, Speed, AccDec))
                return false;
            return true;
        }
        /// <summary>
        /// 负向寸动停止
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool JogNegativeStop(int AxisIndex, double Speed, double AccDec)
        {
            string key = "JogNegativeStop_" + AxisIndex.ToString();

            // The stop also sends Speed and AccDec, in the same order as JogNegative.
            if (!CommandsManager.InvokeFunc(cardIndex, key, Speed, AccDec))
                return false;
            return true;
        }
        /// <summary>
        /// 正向步进
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool StepPositive(int AxisIndex, double StepLen)
        {
            string key = "StepPositive_" + AxisIndex.ToString();
            // StepLen is the only argument. Any sign handling is left to the card function.
            if (!CommandsManager.InvokeFunc(cardIndex, key, StepLen))
                return false;
            return true;
        }
        /// <summary>
        /// 负向步进
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool StepNegative(int AxisIndex, double StepLen)
        {
            string key = "StepNegative_" + AxisIndex.ToString();
            // StepLen is the only argument. Any sign handling is left to the card function.
            if (!CommandsManager.InvokeFunc(cardIndex, key, StepLen))
                return false;
            return true;
        }
        /// <summary>
        /// 速度绝对式
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool ContinuousAbsMove(int AxisIndex, double AbsVel, double Acc, double Dec, double Jerk, double Snap)
        {
            string key = "ContinuousAbsMove_" + AxisIndex.ToString();
            // Five values in order: AbsVel, Acc, Dec, Jerk, Snap. Swapping any two silently
            // changes the motion profile.
            if (!CommandsManager.InvokeFunc(cardIndex, key, AbsVel, Acc, Dec, Jerk, Snap))
                return false;
            return true;
        }
        /// <summary>
        /// 速度相对式
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool ContinuousIncMove(int AxisIndex, double RelVel, double Acc, double Dec, double Jerk, double Snap)
        {
            string key = "ContinuousIncMove_" + AxisIndex.ToString();
            // Same five-value order as ContinuousAbsMove, with RelVel first.
            if (!CommandsManager.InvokeFunc(cardIndex, key, RelVel, Acc, Dec, Jerk, Snap))
                return false;
            return true;
        }
        /// <summary>
        /// 绝对位置
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool AbsoluteMove(int AxisIndex, double Destination, double Velocity, double Acc, double Dec, double Jerk)
        {
            string key = "AbsoluteMove_" + AxisIndex.ToString();
            // The order is Destination, Velocity, Acc, Dec, Jerk. Unlike the continuous moves, no
            // Snap is sent.
            if (!CommandsManager.InvokeFunc(cardIndex, key, Destination, Velocity, Acc, Dec, Jerk))
                return false;
            return true;
        }

        public bool AbsoluteTriggerDelayGet(int AxisIndex, out int Reset)
        {
            // The delay comes from the DelayTime of the "AbsoluteMove_" function entry, not from
            // the "AbsoluteTrigger_" parameter. When no entry is found, Reset is 0 and the result
            // is false, so check the result: 0 alone does not mean "no delay".
            string key = "AbsoluteMove_" + AxisIndex.ToString();
            DataStruct.CardFunc Func = CommandsManager.GetFunc(cardIndex, key);

            if (Func != null)
            {
                Reset = Func.DelayTime;
                return true;
            }

            Reset = 0;
            return false;
        }

        /// <summary>
        /// 相对位置
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool RelativeMove(int AxisIndex, double Distance, double Velocity, double Acc, double Dec, double Jerk)
        {
            string key = "RelativeMove_" + AxisIndex.ToString();
            // The order is Distance, Velocity, Acc, Dec, Jerk, matching AbsoluteMove apart from
            // the first value.
            if (!CommandsManager.InvokeFunc(cardIndex, key, Distance, Velocity, Acc, Dec, Jerk))
                return false;
            return true;
        }

        public bool RelativeTriggerDelayGet(int AxisIndex, out int Reset)
        {
            // The delay comes from the DelayTime of the "RelativeMove_" function entry, not from
            // the "RelativeTrigger_" parameter. When no entry is found, Reset is 0 and the result
            // is false.
            string key = "RelativeMove_" + AxisIndex.ToString();
            DataStruct.CardFunc Func = CommandsManager.GetFunc(cardIndex, key);

            if (Func != null)
            {
                Reset = Func.DelayTime;
                return true;
            }

            Reset = 0;
            return false;
        }
        /// <summary>
        /// 轴使能
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool Servo(int AxisIndex, bool Servo)
        {
            // Same key string as ServoGet and ServoSet, but it goes through InvokeFunc. So this
            // calls the "Servo_" function rather than writing the parameter.
            string key = "Servo_" + AxisIndex.ToString();
            if (!CommandsManager.InvokeFunc(cardIndex, key, Servo))
                return false;
            return true;
        }
        /// <summary>
        /// 负向软限位
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool SoftMel(int AxisIndex, double MelPosition)
        {
            string key = "SoftMel_" + AxisIndex.ToString();
            // Sends the position to the function only. The "MelPosition_" parameter is not written
            // here.
            if (!CommandsManager.InvokeFunc(cardIndex, key, MelPosition))
                return false;
            return true;
        }
        /// <summary>
        /// 正向软限位
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool SoftPel(int AxisIndex, double PelPosition)
        {
            string key = "SoftPel_" + AxisIndex.ToString();
            // Sends the position to the function only. The "PelPosition_" parameter is not written
            // here.
            if (!CommandsManager.InvokeFunc(cardIndex, key, PelPosition))
                return false;
            return true;
        }
        /// <summary>
        /// 停止运动
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool StopMove(int AxisIndex)
        {
            string key = "StopMove_" + AxisIndex.ToString();
            // Invoked with no arguments.
            if (!CommandsManager.InvokeFunc(cardIndex, key))
                return false;
            return true;
        }
        /// <summary>
        /// 设置运动完成标志位
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool SetMoveDone(int AxisIndex)
        {
            string key = "SetMoveDone_" + AxisIndex.ToString();
            // Invokes the "SetMoveDone_" function. Neither "MoveDone_" nor "MoveDoneFlag_" is
            // written here.
            if (!CommandsManager.InvokeFunc(cardIndex, key))
                return false;
            return true;
        }
        /// <summary>
        /// 复位
        /// </summary>
        /// <param name="AxisIndex">轴索引</param>
        /// <returns></returns>
        public bool Reset(int AxisIndex, bool Reset)
        {
            string key = "Reset_" + AxisIndex.ToString();
            // Same key string as ResetGet and ResetSet, but it is invoked as a function with the
            // flag as its only argument.
            if (!CommandsManager.InvokeFunc(cardIndex, key, Reset))
                return false;
            return true;
        }
        #endregion
    }
}
