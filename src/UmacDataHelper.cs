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
        private Type CheckType;

        private MwFramework.Device.ICardCommand cardCommand;
        public override string CardType { get => "UMAC"; }
        private Func<ICardCommand> GetNewCMD;
        public ICardCommand CardCommand { get => cardCommand; set { cardCommand = value; } }

        public UmacDataHelper(Type type, int index, ICardCommand cardCommand, Func<ICardCommand> func)
        {
            CheckType = type;
            cardIndex = index;
            GetNewCMD = func;
        }

        public override bool BuildComplete() => true;



        public override CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            // 数组元素与欧姆龙相同：按索引取元素，用其 WritePropertyByName/ReadPropertyByName 读写
            return new OmronDataHelper(CheckType, cardIndex).ResolveArrState<T>(prev_str, arrIndex, propertyName, showName);
        }

        private void WriteDelay(int delayTime)
        {
            Thread.Sleep(delayTime);
            return;
        }

        public override CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            throw new NotSupportedException();
        }

        public override CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
        {
            var addr = prev_str[0];
            var mathString = prev_str[1];

            var type = CheckType;
            Type tt = null;
            var delegate_ = default(CardCMD);
            LambdaExpression lambda = null;
            LambdaExpression iLambda = null;
            LambdaExpression lLambda = null;
            MemberExpression body = null;
            MemberInfo member = null;
            MemberExpression mbody = null;
            MethodInfo setata = null;
            MethodInfo getdata = null;
            object value = null;
            var tstr = new List<string>() { addr, mathString, propertyName[0] };
            foreach (var item in tstr)
            {
                var field = type.GetField(item);
                if (field != null)
                {
                    value = field.GetValue(value);
                    type = field.FieldType;
                    member = field;
                    body = Expression.Field(body, field);
                }
                else
                {
                    var property = type.GetProperty(item);
                    if (property != null)
                    {
                        try
                        {
                            value = property.GetValue(value);
                        }
                        catch (System.Reflection.TargetInvocationException) { }
                        catch (Exception) { }
                        
                        type = property.PropertyType;
                        member = property;
                        var changeEvent = property.PropertyType.GetEvent("PropertyChanged");
                        if (changeEvent != null)
                        {
                            PropertyChangedEventHandler handler = (s, e) =>
                            {
                                if (e.PropertyName == propertyName[0])
                                    delegate_.OnUpdateEvent(s, new PropertyChangedEventArgs(showName));
                            };

                            changeEvent.AddEventHandler(value, handler);
                        }

                        body = Expression.Property(body, property);

                        var setMethod = property.PropertyType.GetMethod("WriteVariable", new Type[] { typeof(string), typeof(object) });
                        if (setMethod != null)
                        {
                            mbody = body;
                            setata = setMethod;
                        }

                        var getMethod = property.PropertyType.GetMethod("ReadVariable", new Type[] { typeof(string) });
                        if (getMethod != null)
                        {
                            mbody = body;
                            getdata = getMethod;
                        }

                    }
                    else
                    {
                        throw new Exception(propertyName[0] + "解析错误");
                    }
                }
            }

            if (member is FieldInfo fieldInfo)
            {
                tt = fieldInfo.FieldType;
            }
            else if (member is PropertyInfo propertyInfo)
            {
                tt = propertyInfo.PropertyType;
            }
            var parmaer = Expression.Parameter(tt);
            lambda = Expression.Lambda(
                typeof(Action<>).MakeGenericType(tt),
                Expression.Call(mbody, setata, Expression.Constant(propertyName[0]), Expression.Convert(parmaer, typeof(object))),
                parmaer);

            iLambda = Expression.Lambda(
                typeof(Func<>).MakeGenericType(tt),
                Expression.Convert(Expression.Call(mbody, getdata, Expression.Constant(propertyName[0])), tt));

            lLambda = Expression.Lambda(
                 typeof(Func<>).MakeGenericType(tt),
                 Expression.Convert(body, tt));

            delegate_ = Activator.CreateInstance(typeof(CardCMD<>).MakeGenericType(tt)) as CardCMD;
            delegate_.GetType().GetProperty("SetParam").SetValue(delegate_, lambda.Compile());
            delegate_.GetType().GetProperty("NoRefreshGetParam").SetValue(delegate_, iLambda.Compile());
            delegate_.GetType().GetProperty("GetParam").SetValue(delegate_, iLambda.Compile());

            Action<int> writeDelg = (delayTime) => WriteDelay(delayTime);
            delegate_.GetType().GetProperty("PushDelay").SetValue(delegate_, writeDelg);
            return delegate_;
        }

        public override CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
        {
            throw new NotSupportedException();
        }
    }
}
