/*
 * Card helper for the UMAC type. It turns a three-name path into a CardCMD whose setter and reader
 * call WriteVariable and ReadVariable on an object reached from static members of CheckType.
 * ResolveState walks the path by reflection while building a matching member expression. It hooks
 * PropertyChanged so changes of the named variable surface under the display name, then compiles
 * typed delegates into a generic CardCMD. Array entries are resolved by an Omron helper; the
 * negated-bool variants throw NotSupportedException.
 */
using ConfigResolver.DataStruct;
using MwFramework.Device;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading;

namespace ConfigResolver
{
    class UmacDataHelper : AbstractCardHelper
    {
        private int cardIndex;
        /// <summary>
        /// Root type whose public fields or properties start each name path in ResolveState.
        /// </summary>
        private Type CheckType;

        private MwFramework.Device.ICardCommand cardCommand;
        public override string CardType { get => "UMAC"; }
        private Func<ICardCommand> GetNewCMD;
        public ICardCommand CardCommand { get => cardCommand; set { cardCommand = value; } }

        public UmacDataHelper(Type type, int index, ICardCommand cardCommand, Func<ICardCommand> func)
        {
            CheckType = type;
            cardIndex = index;
            this.cardCommand = cardCommand;
            GetNewCMD = func;
        }

        public override bool BuildComplete() => true;



        public override CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            // 数组元素与欧姆龙相同：按索引取元素，用其 WritePropertyByName/ReadPropertyByName 读写
            return new OmronDataHelper(CheckType, cardIndex).ResolveArrState<T>(prev_str, arrIndex, propertyName, showName);
        }

        /// <summary>
        /// Installed as PushDelay; blocks the calling thread for the given number of milliseconds.
        /// </summary>
        private void WriteDelay(int delayTime)
        {
            Thread.Sleep(delayTime);
            return;
        }

        public override CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Walks exactly three names from CheckType: prev_str[0], prev_str[1] and propertyName[0].
        /// Extra list entries are ignored. For example, prev_str {"A","B"} with propertyName {"X"}
        /// resolves CheckType.A.B.X.
        /// </summary>
        public override CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
        {
            var addr = prev_str[0];
            var mathString = prev_str[1];

            var type = CheckType;
            Type valueType = null;
            var cmd = default(CardCMD);
            LambdaExpression setLambda = null;
            LambdaExpression readLambda = null;
            LambdaExpression getLambda = null;
            MemberExpression memberExpr = null;
            MemberInfo member = null;
            MemberExpression holderExpr = null;
            MethodInfo writeMethod = null;
            MethodInfo readMethod = null;
            object value = null;
            var nameList = new List<string>() { addr, mathString, propertyName[0] };
            foreach (var item in nameList)
            {
                var field = type.GetField(item);
                if (field != null)
                {
                    // value starts as null, so the first member is read as a static. Each later
                    // step reads from the object the previous step returned.
                    value = field.GetValue(value);
                    type = field.FieldType;
                    member = field;
                    memberExpr = Expression.Field(memberExpr, field);
                }
                else
                {
                    var property = type.GetProperty(item);
                    if (property != null)
                    {
                        // Getter failures are ignored and value keeps its previous object, so the
                        // path can still be typed.
                        try
                        {
                            value = property.GetValue(value);
                        }
                        catch (System.Reflection.TargetInvocationException) { }
                        catch (Exception) { }
                        
                        type = property.PropertyType;
                        member = property;
                        // When the property's type exposes PropertyChanged, changes named
                        // propertyName[0] are forwarded as OnUpdateEvent under showName. The
                        // handler reads cmd when it fires, so it uses the command created below.
                        var changeEvent = property.PropertyType.GetEvent("PropertyChanged");
                        if (changeEvent != null)
                        {
                            PropertyChangedEventHandler handler = (s, e) =>
                            {
                                if (e.PropertyName == propertyName[0])
                                    cmd.OnUpdateEvent(s, new PropertyChangedEventArgs(showName));
                            };

                            changeEvent.AddEventHandler(value, handler);
                        }

                        memberExpr = Expression.Property(memberExpr, property);

                        // The last property on the path whose type has WriteVariable(string,
                        // object) or ReadVariable(string) becomes the holder that the compiled
                        // delegates call.
                        var setMethod = property.PropertyType.GetMethod("WriteVariable", new Type[] { typeof(string), typeof(object) });
                        if (setMethod != null)
                        {
                            holderExpr = memberExpr;
                            writeMethod = setMethod;
                        }

                        var getMethod = property.PropertyType.GetMethod("ReadVariable", new Type[] { typeof(string) });
                        if (getMethod != null)
                        {
                            holderExpr = memberExpr;
                            readMethod = getMethod;
                        }

                    }
                    else
                    {
                        // A name that is neither a public field nor a public property stops
                        // resolution with an exception naming it.
                        throw new Exception(item + "解析错误");
                    }
                }
            }

            if (member is FieldInfo fieldInfo)
            {
                valueType = fieldInfo.FieldType;
            }
            else if (member is PropertyInfo propertyInfo)
            {
                valueType = propertyInfo.PropertyType;
            }
            // The setter and reader both pass propertyName[0] as the variable name, while the
            // final member fixes valueType. Expression.Call needs a non-null method, so the path
            // must pass through a holder with both methods.
            var parameter = Expression.Parameter(valueType);
            setLambda = Expression.Lambda(
                typeof(Action<>).MakeGenericType(valueType),
                Expression.Call(holderExpr, writeMethod, Expression.Constant(propertyName[0]), Expression.Convert(parameter, typeof(object))),
                parameter);

            readLambda = Expression.Lambda(
                typeof(Func<>).MakeGenericType(valueType),
                Expression.Convert(Expression.Call(holderExpr, readMethod, Expression.Constant(propertyName[0])), valueType));

            getLambda = Expression.Lambda(
                 typeof(Func<>).MakeGenericType(valueType),
                 Expression.Convert(memberExpr, valueType));

            // valueType is known only at run time, so CardCMD<valueType> is created and filled by
            // reflection. GetParam and NoRefreshGetParam both get a separately compiled copy of
            // the ReadVariable reader.
            cmd = Activator.CreateInstance(typeof(CardCMD<>).MakeGenericType(valueType)) as CardCMD;
            cmd.GetType().GetProperty("SetParam").SetValue(cmd, setLambda.Compile());
            cmd.GetType().GetProperty("NoRefreshGetParam").SetValue(cmd, readLambda.Compile());
            cmd.GetType().GetProperty("GetParam").SetValue(cmd, readLambda.Compile());

            Action<int> writeDelg = (delayTime) => WriteDelay(delayTime);
            cmd.GetType().GetProperty("PushDelay").SetValue(cmd, writeDelg);
            return cmd;
        }

        public override CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
        {
            throw new NotSupportedException();
        }
    }
}
