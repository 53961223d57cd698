/*
 * Builds ACS card commands by walking a member path through reflection and compiling
 * expression-tree delegates that read and write through a holder object's ReadVariable and
 * WriteVariable methods. Scalar members are resolved here, while array elements are handed to
 * OmronDataHelper with the same root type and card number. The inverted-boolean case wraps two
 * scalar resolutions. Each returned command also carries a delay callback that sleeps the calling
 * thread.
 */
using ConfigResolver.DataStruct;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;

namespace ConfigResolver
{
    /// <summary>
    /// 其实这一部分的代码应该写在ACS.dll的，但是当时想着减少dll数量，所以写到这里了，这里面其实使用ACS的方式去处理的IO和Motor配置文件
    /// </summary>
    public class AcsNewDataHelper : AbstractCardHelper
    {
        int cardIndex = 0;
        /// <summary>
        /// Root type whose static member starts every resolved path.
        /// </summary>
        private Type CheckType;

        public override string CardType => "ACS";

        public AcsNewDataHelper(Type type, int index)
        {
            CheckType = type;
            cardIndex = index;
        }

        public override bool BuildComplete() => true;

        public override CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            // 数组元素与欧姆龙相同：按索引取元素，用其 WritePropertyByName/ReadPropertyByName 读写
            return new OmronDataHelper(CheckType, cardIndex).ResolveArrState<T>(prev_str, arrIndex, propertyName, showName);
        }
        /// <summary>
        /// Installed as each command's PushDelay; it blocks the calling thread for the given number
        /// of milliseconds.
        /// </summary>
        void WriteDelay(int delayTime) => Thread.Sleep(delayTime);

        public override CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            // Inverted array booleans are likewise delegated to a new OmronDataHelper built from
            // the same root type and card number.
            return new OmronDataHelper(CheckType, cardIndex).ResolveArrStateNegBool(prev_str, arrIndex, propertyName, showName);
        }

        /// <summary>
        /// Ignores T: the command's value type comes from the last member on the path. prev_str
        /// needs at least two entries and propertyName at least one, e.g. prev_str [A, B] with
        /// propertyName [C] walks CheckType.A.B.C.
        /// </summary>
        public override CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
        {
            string indexOrID = prev_str[0];
            string iOrP = prev_str[1];
            Type curType = CheckType;//反射生成临时类型
            Type argType = null;
            CardCMD returnValue = null;
            LambdaExpression setAction = null;
            LambdaExpression readAction = null;
            LambdaExpression getAction = null;
            //表达式变量memberExpr
            MemberExpression memberExpr = null;
            MemberInfo member = null;
            MemberExpression holderExpr = null;
            MethodInfo writeMethod = null;
            MethodInfo readMethod = null;
            object instance = null;
            List<string> param = new List<string>
            {
                indexOrID,
                iOrP,
                propertyName[0]
            };

            // Each name is looked up first as a public field, then as a public property of the
            // current type. The walk starts from a null instance and a null expression, so the
            // first member must be static.
            foreach (var item in param)
            {
                FieldInfo field = curType.GetField(item);
                if (field != null)
                {
                    instance = field.GetValue(instance);
                    curType = field.FieldType;

                    member = field;
                    memberExpr = Expression.Field(memberExpr, field);
                    continue;
                }

                PropertyInfo property = curType.GetProperty(item);
                if (property != null)
                {
                    instance = property.GetValue(instance);

                    curType = property.PropertyType;
                    member = property;
                    memberExpr = Expression.Property(memberExpr, property);
                    // Any property on the path whose type offers WriteVariable(string, object) or
                    // ReadVariable(string) becomes the holder. A later match replaces an earlier
                    // one, and building the delegates below needs at least one.
                    MethodInfo setMethod = property.PropertyType.GetMethod("WriteVariable", new Type[] { typeof(string), typeof(object) });
                    if (setMethod != null)
                    {
                        holderExpr = memberExpr;
                        writeMethod = setMethod;
                    }
                    MethodInfo getMethod = property.PropertyType.GetMethod("ReadVariable", new Type[] { typeof(string) });
                    if (getMethod != null)
                    {
                        holderExpr = memberExpr;
                        readMethod = getMethod;
                    }
                    continue;
                }
                // A name that is neither a field nor a property stops resolution, with that name
                // in the message.
                throw new Exception(item + "解析错误");
            }
            if (member is FieldInfo fieldInfo)
            {
                argType = fieldInfo.FieldType;
            }
            else if (member is PropertyInfo propertyInfo)
            {
                argType = propertyInfo.PropertyType;
            }
            var val = Expression.Parameter(argType);
            // The setter calls the holder's WriteVariable with the last path name as key and the
            // value boxed to object, and the reader casts ReadVariable's result back to the member
            // type. The holder path is part of the expression, so it is re-evaluated on every
            // call.
            setAction = Expression.Lambda(typeof(Action<>).MakeGenericType(argType),
Expression.Call(holderExpr, writeMethod, Expression.Constant(propertyName[0], typeof(String)), Expression.Convert(val, typeof(Object))), val);
            readAction = Expression.Lambda(typeof(Func<>).MakeGenericType(argType),
                Expression.Convert(Expression.Call(holderExpr, readMethod, Expression.Constant(propertyName[0], typeof(String))), argType));
            getAction = Expression.Lambda(typeof(Func<>).MakeGenericType(argType),
                Expression.Convert(memberExpr, argType));

            // The properties are set by name through reflection because the generic argument is
            // known only at run time. Both getters receive separately compiled copies of the same
            // read delegate.
            returnValue = Activator.CreateInstance(typeof(CardCMD<>).MakeGenericType(argType)) as CardCMD;
            returnValue.GetType().GetProperty("SetParam").SetValue(returnValue, setAction.Compile());
            returnValue.GetType().GetProperty("NoRefreshGetParam").SetValue(returnValue, readAction.Compile());
            returnValue.GetType().GetProperty("GetParam").SetValue(returnValue, readAction.Compile());
            Action<int> writeDelay = WriteDelay;
            returnValue.GetType().GetProperty("PushDelay").SetValue(returnValue, writeDelay);
            return returnValue;
        }

        public override CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
        {
            // res1 does the real access. res2 has the same shape, but its getter and setter are
            // replaced to invert through res1, e.g. setting true writes false.
            var res1 = ResolveState<bool>(prev_str, propertyName, showName) as CardCMD<bool>;
            var res2 = ResolveState<bool>(prev_str, propertyName, showName) as CardCMD<bool>;
            res2.GetParam = () => !res1.GetParam();
            res2.SetParam = (p) => res1.SetParam(!p);
            return res2;
        }
    }
}
