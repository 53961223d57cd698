/*
 * Turns configuration paths into CardCMD objects whose getters, setters and change events are
 * bound, through reflection, to live objects reached from a root type. Each resolve walks the path
 * one field or property at a time, starting from static members of CheckType. It keeps the live
 * object and a matching member expression side by side, then creates a CardCMD<argType> for the
 * type of the final member. The expression chain is compiled into GetParam. Where a holder type
 * has WritePropertyByName or ReadPropertyByName, those calls, with the property name, become
 * SetParam and NoRefreshGetParam. PropertyChanged subscriptions pass matching changes on to the
 * returned command, and the NegBool variants invert the accessors of a second resolve.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using ConfigResolver;
using ConfigResolver.DataStruct;

namespace ConfigResolver
{
    class OmronDataHelper : AbstractCardHelper
    {
        /// <summary>
        /// Copied into CardIndex of every command this helper creates.
        /// </summary>
        private int cardIndex;
        /// <summary>
        /// Root type of every path walk; the first name is read with a null target, so it must be a
        /// static member of this type.
        /// </summary>
        private Type checkType;

        public override string CardType => "Omron";

        public OmronDataHelper(Type omronType, int index)
        {
            CheckType = omronType;
            cardIndex = index;
        }

        public override bool BuildComplete()
        {
            // Reports no pending build work, so the helper is usable as soon as it is constructed.
            return true;
        }

        public Type CheckType { get => checkType; set => checkType = value; }

        /// <summary>
        /// Blocks the calling thread for value milliseconds; both resolve methods wrap this as each
        /// command's PushDelay.
        /// </summary>
        public bool WriteDelay(int value)
        {
            System.Threading.Thread.Sleep(value);
            return true;
        }

        public void WriteDelayNoReturn(int value)
        {
            System.Threading.Thread.Sleep(value);
        }
        /// <summary>
        /// 解析包含事件的参数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="prev_str"></param>
        /// <param name="propertyName"></param>
        /// <param name="showName"></param>
        /// <returns></returns>
        public override CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
        {
            // prev_str must hold at least two names and propertyName at least one; only
            // propertyName[0] is used, so the walk is always exactly three levels deep.
            string clientName = prev_str[0];
            string machinePageName = prev_str[1];
            Type curType = CheckType;
            Type argType = null;
            CardCMD returnValue = null;
            // Expression of the last property whose type has WritePropertyByName or
            // ReadPropertyByName; the write and read calls are emitted against it.
            MemberExpression holderExpr = null;
            LambdaExpression accessor = null;
            LambdaExpression expGet = null;
            // Grows by one member access per resolved name; it starts as a static access because
            // its first target is null.
            MemberExpression memberExpr = null;
            MemberInfo member = null;
            MethodInfo writeMethod = null;
            MethodInfo readMethod = null;
            object instance = null;
            List<string> nameList = new List<string>();
            nameList.Add(clientName);
            nameList.Add(machinePageName);
            nameList.Add(propertyName[0]);
            // Example: with prev_str {"A","B"} and propertyName {"C"}, the loop reads CheckType.A,
            // then .B on that value, then .C, so memberExpr ends as CheckType.A.B.C and argType
            // becomes the type of C.
            foreach (string name in nameList)
            {
                var f = curType.GetField(name);
                if (f != null)
                {
                    ////设置为对象
                    instance = f.GetValue(instance);
                    curType = f.FieldType;
                    member = f;
                    memberExpr = Expression.Field(memberExpr, f);
                    ///注册监听
                    var returnEvent = f.FieldType.GetEvent("PropertyChanged");
                    if (returnEvent != null)
                    {
                        // The handler reads the returnValue variable when it fires, so it reaches
                        // the command created after the loop; at field levels the original event
                        // args are passed on unchanged.
                        PropertyChangedEventHandler handler = (s, e) =>
                        {
                            if (e.PropertyName == propertyName[0])
                                returnValue.OnUpdateEvent(s, e);

                        };
                        returnEvent.AddEventHandler(instance, handler);
                    }
                }
                else
                {
                    // A property is tried only when no public field has the name.
                    var p = curType.GetProperty(name);
                    if (p != null)
                    {
                        instance = p.GetValue(instance);
                        curType = p.PropertyType;
                        member = p;
                        memberExpr = Expression.Property(memberExpr, p);
                        var returnEvent = p.PropertyType.GetEvent("PropertyChanged");
                        if (returnEvent != null)
                        {
                            // At property levels the notification is renamed to showName before it
                            // reaches the command.
                            PropertyChangedEventHandler handler = (s, e) =>
                            {
                                if (e.PropertyName == propertyName[0])
                                    returnValue.OnUpdateEvent(s,new PropertyChangedEventArgs(showName));
                            };
                            returnEvent.AddEventHandler(instance, handler);
                        }
                        // Checked at every property level, so the deepest type that has the method
                        // decides holderExpr; field levels never set a holder.
                        if (p.PropertyType.GetMethod("WritePropertyByName") != null)
                        {
                            holderExpr = memberExpr;
                            writeMethod = p.PropertyType.GetMethod("WritePropertyByName");
                        }
                        if (p.PropertyType.GetMethod("ReadPropertyByName") != null)
                        {
                            holderExpr = memberExpr;
                            readMethod = p.PropertyType.GetMethod("ReadPropertyByName");
                        }
                    }
                    else
                    {
                        // A name that is neither a public field nor a property of the current type
                        // stops the resolve, with that name in the message.
                        throw new Exception(name + "解析错误");
                    }
                }
            }
            // argType comes from the last member resolved, which is propertyName[0].
            if (member is FieldInfo fi)
            {
                argType = fi.FieldType;
            }
            else if (member is PropertyInfo pi)
            {
                argType = pi.PropertyType;
            }

            // The command type is chosen at run time from argType, so its typed delegate
            // properties are assigned by reflection below.
            returnValue = Activator.CreateInstance(typeof(CardCMD<>).MakeGenericType(argType)) as CardCMD;//创建泛型对象
            returnValue.CardIndex = cardIndex;

            var paramSet = Expression.Parameter(argType);
            if (writeMethod != null)
            {
                // Builds value => holder.WritePropertyByName(propertyName[0], (object)value); the
                // holder chain is read again from the static root on each call.
                accessor = Expression.Lambda(
                      typeof(Action<>).MakeGenericType(argType),
                      Expression.Call(
                          holderExpr, writeMethod, Expression.Constant(propertyName[0], typeof(string)),
                          Expression.Convert(
                              paramSet,
                              typeof(object))
                          ), paramSet);
                // The compiled delegate is an Action<argType>, so it cannot be assigned through
                // the non-generic CardCMD reference.
                returnValue.GetType().GetProperty("SetParam").SetValue(returnValue, accessor.Compile());
            }
            if (readMethod != null)
            {
                // Builds () => (argType)holder.ReadPropertyByName(propertyName[0]); the conversion
                // throws at call time if the returned object is not an argType.
                accessor = Expression.Lambda(
                    typeof(Func<>).MakeGenericType(argType),
                    Expression.Convert(
                          Expression.Call(
                      holderExpr, readMethod, Expression.Constant(propertyName[0], typeof(string))
                      ),
                      argType
                      )
                    );
                returnValue.GetType().GetProperty("NoRefreshGetParam").SetValue(returnValue, accessor.Compile());
            }
            // GetParam reads the member chain directly on each call and does not use the holder's
            // read method.
            expGet = Expression.Lambda(
                typeof(Func<>).MakeGenericType(argType),
                Expression.Convert(
                   memberExpr,
                   argType
                   ));
            returnValue.GetType().GetProperty("GetParam").SetValue(returnValue, expGet.Compile());

            // PushDelay sleeps the thread that invokes it for the given number of milliseconds.
            Action<int> parseDelay = (delayTime) => WriteDelay(delayTime);
            returnValue.GetType().GetProperty("PushDelay").SetValue(returnValue, parseDelay);

            return returnValue;
        }
        /// <summary>
        /// 解析包含事件的参数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="prev_str"></param>
        /// <param name="propertyName"></param>
        /// <param name="showName"></param>
        /// <returns></returns>
        public override CardCMD ResolveArrState<T>(List<string> prev_string, int arrIndex, List<string> propertyName, string showName)
        {
            // The third name must lead to an object implementing IList; propertyName[0] is then
            // read from its element at arrIndex.
            string clientName = prev_string[0];
            string machinePageName = prev_string[1];
            string motorName = prev_string[2];
            Type curType = CheckType;
            CardCMD returnValue = null;
            LambdaExpression accessor = null;
            LambdaExpression expGet = null;
            MemberExpression memberExpr = null;
            MethodCallExpression elementExpr = null;
            MethodInfo writeMethod = null;
            MethodInfo readMethod = null;
            Type argType = null;
            object instance = null;
            List<string> nameList = new List<string>();
            nameList.Add(clientName);
            nameList.Add(machinePageName);
            nameList.Add(motorName);
            // Unlike ResolveState, this walk subscribes to nothing; only the chosen element is
            // listened to.
            foreach (string name in nameList)
            {
                var f = curType.GetField(name);
                if (f != null)
                {
                    /////设置为对象
                    instance = f.GetValue(instance);
                    curType = f.FieldType;
                    memberExpr = Expression.Field(memberExpr, f);
                }
                else
                {
                    var p = curType.GetProperty(name);
                    if (p != null)
                    {
                        instance = p.GetValue(instance);
                        curType = p.PropertyType;
                        memberExpr = Expression.Property(memberExpr, p);
                    }
                    else
                    {
                        throw new Exception(motorName + "[" + arrIndex.ToString() + "]" + propertyName[0] + "解析错误");

                    }
                }
            }
            // Only the text before the first underscore is used as the event name, e.g. showName
            // "Axis_Pos" notifies as "Axis".
            string[] nameParts = showName.Split('_');
            if (nameParts == null) showName = null;
            else showName = nameParts.First();
            //只监听主PropertyName
            if (arrIndex < (instance as System.Collections.IList).Count)
            {
                // The element's type comes from the object held in the list, so the member and
                // method lookups below use that element type.
                instance = (instance as System.Collections.IList)[arrIndex];
                curType = instance.GetType();

                // Subscribes on the element present now; GetParam reads through the indexer on
                // each call, but the subscription does not follow a replaced element.
                var returnEvent = curType.GetEvent("PropertyChanged");
                if (returnEvent != null)
                {
                    PropertyChangedEventHandler handler = (s, e) =>
                    {
                        if (e.PropertyName == propertyName[0])
                            returnValue.OnUpdateEvent(s, new PropertyChangedEventArgs(showName));

                    };
                    returnEvent.AddEventHandler(instance, handler);
                }
                // 使用常量表达式构建索引值为arrIndex的参数
                System.Linq.Expressions.ConstantExpression arrayIndex = Expression.Constant(arrIndex, typeof(int));
                //取数组中索引值为arrIndex的元素
                elementExpr = Expression.Call(memberExpr, "get_item", null, arrayIndex);
                // propertyName[0] is looked up as a public field first, then as a property of the
                // element type.
                var f = curType.GetField(propertyName[0]);
                if (f != null)
                {
                    argType = f.FieldType;
                    memberExpr = Expression.Field(elementExpr, f);
                }
                else
                {
                    var p = curType.GetProperty(propertyName[0]);
                    if (p != null)
                    {

                        argType = p.PropertyType;
                        memberExpr = Expression.Property(elementExpr, p);
                    }
                }
                // Write and read methods are looked up on the element type and called on the
                // indexed element expression, with propertyName[0] as the name.
                if (curType.GetMethod("WritePropertyByName") != null)
                {
                    writeMethod = curType.GetMethod("WritePropertyByName");
                }
                if (curType.GetMethod("ReadPropertyByName") != null)
                {
                    readMethod = curType.GetMethod("ReadPropertyByName");
                }
            }
            else
            {
                // Thrown when arrIndex is not below the list's Count.
                throw new Exception(motorName + "[" + arrIndex.ToString() + "]解析错误，未找到正确的数组");
            }

            returnValue = Activator.CreateInstance(typeof(CardCMD<>).MakeGenericType(argType)) as CardCMD;//创建泛型对象
            returnValue.CardIndex = cardIndex;

            var paramSet = Expression.Parameter(argType);
            if (writeMethod != null)
            {
                accessor = Expression.Lambda(
                    typeof(Action<>).MakeGenericType(argType),
                    Expression.Call(
                        elementExpr, writeMethod, Expression.Constant(propertyName[0], typeof(string)),
                        Expression.Convert(
                            paramSet,
                            typeof(object))
                        ), paramSet);
                returnValue.GetType().GetProperty("SetParam").SetValue(returnValue, accessor.Compile());
            }
            if (readMethod != null)
            {
                accessor = Expression.Lambda(
                    typeof(Func<>).MakeGenericType(argType),
                    Expression.Convert(
                        Expression.Call(
                            elementExpr, readMethod, Expression.Constant(propertyName[0], typeof(string))
                            ),
                        argType
                        )
                    );
                returnValue.GetType().GetProperty("NoRefreshGetParam").SetValue(returnValue, accessor.Compile());
            }
            // GetParam re-evaluates the root-to-list chain and the indexer on each call, e.g.
            // list[2].P for arrIndex 2 and propertyName {"P"}.
            expGet = Expression.Lambda(
                typeof(Func<>).MakeGenericType(argType),
                Expression.Convert(
                   memberExpr,
                   argType
                   ));
            returnValue.GetType().GetProperty("GetParam").SetValue(returnValue, expGet.Compile());

            Action<int> parseDelay = (delayTime) => WriteDelay(delayTime);
            returnValue.GetType().GetProperty("PushDelay").SetValue(returnValue, parseDelay);

            return returnValue;
        }

        /// <summary>
        /// Resolves the same path twice: res1 keeps the plain accessors, while res2 keeps its own
        /// event subscription and gets inverted GetParam and SetParam, e.g. writing true stores
        /// false.
        /// </summary>
        public override CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
        {
            var res1 = ResolveState<bool>(prev_str, propertyName, showName) as CardCMD<bool>;
            var res2 = ResolveState<bool>(prev_str, propertyName, showName) as CardCMD<bool>;
            res2.GetParam = () => !res1.GetParam();
            res2.SetParam = (p) => res1.SetParam(!p);
            return res2;
        }

        /// <summary>
        /// Same inversion as ResolveStateNegBool, applied to one element of a list.
        /// </summary>
        public override CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            var res1 = ResolveArrState<bool>(prev_str, arrIndex, propertyName, showName) as CardCMD<bool>;
            var res2 = ResolveArrState<bool>(prev_str, arrIndex, propertyName, showName) as CardCMD<bool>;
            res2.GetParam = () => !res1.GetParam();
            res2.SetParam = (p) => res1.SetParam(!p);
            return res2;
        }
    }
}
