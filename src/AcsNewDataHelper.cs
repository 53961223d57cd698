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
        void WriteDelay(int delayTime) => Thread.Sleep(delayTime);

        public override CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            return new OmronDataHelper(CheckType, cardIndex).ResolveArrStateNegBool(prev_str, arrIndex, propertyName, showName);
        }

        public override CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
        {
            string indexOrID = prev_str[0];
            string iOrP = prev_str[1];
            Type TempType = CheckType;//反射生成临时类型
            Type tempType_Val = null;
            CardCMD defAction = null;
            LambdaExpression setAction = null;
            LambdaExpression getActionNo = null;
            LambdaExpression getAction = null;
            //表达式变量parameterExpr2
            MemberExpression parameterExpr2 = null;
            MemberInfo type_Value = null;
            MemberExpression indexParameterExpr = null;
            MethodInfo acsSETVAL_MI = null;
            MethodInfo acsGETVAL_MI = null;
            object instance = null;
            List<string> param = new List<string>
            {
                indexOrID,
                iOrP,
                propertyName[0]
            };

            foreach (var item in param)
            {
                FieldInfo typeFd = TempType.GetField(item);
                if (typeFd != null)
                {
                    instance = typeFd.GetValue(instance);
                    TempType = typeFd.FieldType;

                    type_Value = typeFd;
                    parameterExpr2 = Expression.Field(parameterExpr2, typeFd);
                    continue;
                }

                PropertyInfo typePi = TempType.GetProperty(item);
                if (typePi != null)
                {
                    instance = typePi.GetValue(instance);

                    TempType = typePi.PropertyType;
                    type_Value = typePi;
                    parameterExpr2 = Expression.Property(parameterExpr2, typePi);
                    MethodInfo methodInfo1 = typePi.PropertyType.GetMethod("WriteVariable", new Type[] { typeof(string), typeof(object) });
                    if (methodInfo1 != null)
                    {
                        indexParameterExpr = parameterExpr2;
                        acsSETVAL_MI = methodInfo1;
                    }
                    MethodInfo methodInfo2 = typePi.PropertyType.GetMethod("ReadVariable", new Type[] { typeof(string) });
                    if (methodInfo2 != null)
                    {
                        indexParameterExpr = parameterExpr2;
                        acsGETVAL_MI = methodInfo2;
                    }
                    continue;
                }
                throw new Exception(propertyName[0] + "解析错误");
            }
            if (type_Value is FieldInfo source_fieldInfo)
            {
                tempType_Val = source_fieldInfo.FieldType;
            }
            else if (type_Value is PropertyInfo source_ProInfo)
            {
                tempType_Val = source_ProInfo.PropertyType;
            }
            var val = Expression.Parameter(tempType_Val);
            setAction = Expression.Lambda(typeof(Action<>).MakeGenericType(tempType_Val),
Expression.Call(indexParameterExpr, acsSETVAL_MI, Expression.Constant(propertyName[0], typeof(String)), Expression.Convert(val, typeof(Object))), val);
            getActionNo = Expression.Lambda(typeof(Func<>).MakeGenericType(tempType_Val),
                Expression.Convert(Expression.Call(indexParameterExpr, acsGETVAL_MI, Expression.Constant(propertyName[0], typeof(String))), tempType_Val));
            getAction = Expression.Lambda(typeof(Func<>).MakeGenericType(tempType_Val),
                Expression.Convert(parameterExpr2, tempType_Val));

            defAction = Activator.CreateInstance(typeof(CardCMD<>).MakeGenericType(tempType_Val)) as CardCMD;
            defAction.GetType().GetProperty("SetParam").SetValue(defAction, setAction.Compile());
            defAction.GetType().GetProperty("NoRefreshGetParam").SetValue(defAction, getActionNo.Compile());
            defAction.GetType().GetProperty("GetParam").SetValue(defAction, getActionNo.Compile());
            Action<int> WriteDelayAction = new Action<int>((delayTime) => WriteDelay(delayTime));
            defAction.GetType().GetProperty("PushDelay").SetValue(defAction, WriteDelayAction);
            return defAction;
        }

        public override CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
        {
            var res1 = ResolveState<bool>(prev_str, propertyName, showName) as CardCMD<bool>;
            var res2 = ResolveState<bool>(prev_str, propertyName, showName) as CardCMD<bool>;
            res2.GetParam = () => !res1.GetParam();
            res2.SetParam = (p) => res1.SetParam(!p);
            return res2;
        }
    }
}
