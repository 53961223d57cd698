/*
 * Passes change notifications from polled card responses to UmacCardCMD listeners. UmacReadTask
 * sends the commands of all its read items to a card in one call, then hands each response to the
 * matching item. The item compares the response with the cached Response and queues changed
 * commands on the UmacDriver singleton. The driver's consumer task drains that queue and raises
 * each command's update event on a separate task. UmacDriver.Start must run before items report
 * changes, because the queue is only created there.
 */
using ConfigResolver.DataStruct;
using MwFramework.Device;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ConfigResolver
{
    /// <summary>
    /// 带有响应缓存的UMAC卡命令，响应值变化时由UmacDriver推送属性更新通知
    /// </summary>
    class UmacCardCMD<T> : CardCMD<T>, IUmacCardCMD
    {
        /// <summary>
        /// Last raw response seen by the read item; items compare new responses with it to decide
        /// whether to notify.
        /// </summary>
        private string response;

        public string ShowName { get; set; }

        public string Response { get => response; set => response = value; }

        public int MastCode { get; set; }

        /// <summary>
        /// Raises the update with ShowName as the property name, whatever sender is passed; the
        /// driver passes itself.
        /// </summary>
        public void OnUpdateEvent(object sender)
        {
            OnUpdateEvent(sender, new PropertyChangedEventArgs(this.ShowName));
        }
    }

    class UmacDriver
    {
        public static UmacDriver GetInstance()
        {
            return instance.Value;
        }

        private UmacDriver()
        {
            // The consumer reads this.datas and this.token when it begins, so each task started by
            // Start drains the collection and token current at that moment.
            this.consumingTask = new Task(consume = () =>
            {
                foreach (var x in this.datas.GetConsumingEnumerable(this.token.Token))
                {
                    // Each notification runs on its own task, so the order in which listeners
                    // across commands see updates is not fixed.
                    Task.Factory.StartNew(() => x.OnUpdateEvent(this));
                }
            });
        }

        //为了避免赖加载和线程安全，使用Lazy
        private static readonly Lazy<UmacDriver> instance = new Lazy<UmacDriver>(() => new UmacDriver());
         /// <summary>
         /// 阻塞对囤积区
         /// </summary>
        BlockingCollection<IUmacCardCMD> datas { get; set; }
        /// <summary>
        /// Created unstarted; a Task starts only once, so consume is kept to build replacements.
        /// </summary>
        Task consumingTask;
        Action consume;
        CancellationTokenSource token;
        
        /// <summary>
        /// 当该类监控到有属性请求后可以把请求放到阻塞集合内
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public bool AddNotifyData(IUmacCardCMD cmd)
        {
            try
            {
                // Returns false instead of throwing once the collection has been completed or
                // disposed.
                return this.datas.TryAdd(cmd);
            }
            catch (ObjectDisposedException )
            {
                return false;
            }
            catch (InvalidOperationException )
            {
                return false;
            }
        }

        public bool Start()
        {
            //仍在读旧集合的任务读完后结束
            this.datas?.CompleteAdding();
            this.datas = new BlockingCollection<IUmacCardCMD>();
            token = new CancellationTokenSource();
            //上一个任务读的是旧的集合，停止后不能再次启动，换一个新任务
            if (consumingTask.Status != TaskStatus.Created)
            {
                consumingTask = new Task(consume);
            }
            consumingTask.Start();
            return true;
        }

        public bool Stop()
        {
            // Completing first refuses new items; the cancel then ends the consumer's enumeration
            // with an OperationCanceledException even if items are still queued, so those are not
            // delivered.
            this.datas.CompleteAdding();
            this.token.Cancel();
            return true;
        }
    }

    class AlarmCircleItem : IReadTaskItem
    {
        public string Command { get; set; }

        /// <summary>
        /// 32 slots, one per bit of the parsed status word; null slots are skipped.
        /// </summary>
        public List<IUmacCardCMD> CardCMDs { get; set; } = new List<IUmacCardCMD>()
        {
            null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,
            null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,
        };

        public void CheckIfChanged(string response)
        {
            // Example: response "5" sets bits 0 and 2, so slots 0 and 2 get Response "1" and the
            // rest get "0". A slot is queued only when its cached value differs, so a new command
            // whose Response is still null is queued on its first poll. Unparseable responses
            // change nothing.
            if (int.TryParse(response, out int sts))
            {
                for (int i = 0; i < 32; i++)
                {
                    if (CardCMDs[i] == null) continue;
                    if (((sts >> i) & 1) == 0)
                    {
                        if (CardCMDs[i].Response != "0")
                        {
                            CardCMDs[i].Response = "0";
                            UmacDriver.GetInstance().AddNotifyData(CardCMDs[i]);
                        }
                    }
                    else
                    {
                        if (CardCMDs[i].Response != "1")
                        {
                            CardCMDs[i].Response = "1";
                            UmacDriver.GetInstance().AddNotifyData(CardCMDs[i]);
                        }
                    }
                }
            }

        }
    }

    class BoolIOCircleItem : IReadTaskItem
    {
        public string Command { get; set; }

        public List<IUmacCardCMD> CardCMDs { get; set; } = new List<IUmacCardCMD>()
        {
            null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,
        };

        public void CheckIfChanged(string response)
        {
            // Every slot caches the whole status word, and bit i of the new word is compared with
            // bit i of the cached one. Example: cached "4", new "6": bit 1 went from 0 to 1, so
            // slot 1 is queued, while bit 2 is unchanged.
            if (int.TryParse(response, out int sts))
            {
                for (int i = 0; i < 16; i++)
                {
                    // A slot with no cached word is skipped, so the first parseable poll only
                    // fills the cache and sends no notification.
                    if (CardCMDs[i] == null || CardCMDs[i].Response == null) continue;
                    int cur_sts = int.Parse(CardCMDs[i].Response);
                    //此时输入是0
                    if (((sts >> i) & 1) == 0)
                    {
                        //判断之前的是不是1
                        if (((cur_sts >> i) & 1) != 0)
                        {
                            UmacDriver.GetInstance().AddNotifyData(CardCMDs[i]);
                        }
                    }
                    else//输入是1
                    {
                        //判断之前的是不是0
                        if (((cur_sts >> i) & 1) == 0)
                        {
                            UmacDriver.GetInstance().AddNotifyData(CardCMDs[i]);
                        }
                    }

                }
                //只保存能解析的回复，下次比较时才不会出错
                foreach (var x in CardCMDs)
                {
                    if (x != null) x.Response = response;
                }
            }
        }

    }

    class OrdinaryItem : IReadTaskItem
    {
        public string Command { get; set; }


        public IUmacCardCMD CardCMD { get; set; }

        public void CheckIfChanged(string response)
        {
            // Plain string comparison: any textual difference, including the first response while
            // the cache is null, queues the command.
            if (response != CardCMD.Response)
            {
                CardCMD.Response = response;
                UmacDriver.GetInstance().AddNotifyData(CardCMD);
            }
        }
    }

    class UmacReadTask
    {
        string groupName;
        ICardCommand cardCommand;
        List<IReadTaskItem> readingList = new List<IReadTaskItem>();

        /// <summary>
        /// Minimum poll period in milliseconds.
        /// </summary>
        int interval = 100;

        CancellationTokenSource axisToken = new CancellationTokenSource();
        Task axisTask;//读取轴坐标的任务

        public string GroupName { get => groupName; set => groupName = value; }
        public ICardCommand CardCommand { get => cardCommand; set => cardCommand = value; }
        public int Interval { get => interval; set => interval = value; }

        public UmacReadTask(ICardCommand cardCommand_)
        {
            cardCommand = cardCommand_;
            axisTask = new Task(ReadTask);
        }

        private void ReadTask()
        {
            try
            {
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                while (true)
                {
                    // Cancellation is checked only here, at the top of each cycle, so Stop takes
                    // effect after the current exchange and wait finish.
                    axisToken.Token.ThrowIfCancellationRequested();
                    if (cardCommand == null || readingList.Count == 0)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    stopWatch.Restart();
                    try
                    {
                        // All item commands go out in one group call; result is matched to items
                        // by index, so result[i] answers readingList[i].
                        this.cardCommand.SendGroupCommand(this.readingList.Select(c => c.Command).ToList(),out List<string> result);
                        for (int i = 0; i < this.readingList.Count; i++)
                        {
                            this.readingList[i].CheckIfChanged(result[i]);
                        }
                    }
                    catch (Exception ex) when (!(ex is OperationCanceledException))
                    {
                        Console.WriteLine(ex.Message);
                    }
                    // Waits in 100 ms steps until Interval has passed since the send, so the
                    // period rounds up: with Interval 250 and a 30 ms exchange, the checks at 30,
                    // 130 and 230 ms sleep and the loop resumes near 330 ms. An exchange longer
                    // than Interval skips the wait.
                    while (stopWatch.ElapsedMilliseconds < this.Interval)
                    {
                        Thread.Sleep(100);
                    }
                    stopWatch.Stop();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        public bool Start()
        {
            // A fresh token is needed because a cancelled source stays cancelled; the loop reads
            // axisToken on every cycle, so a task that has not yet exited after Stop picks up this
            // token and keeps running.
            axisToken = new CancellationTokenSource();
            //任务只能运行一次：结束后换新任务，仍在运行则不重复启动
            if (axisTask.IsCompleted) axisTask = new Task(ReadTask);
            if (axisTask.Status == TaskStatus.Created) axisTask.Start();
            return true;
        }

        public bool Stop()
        {
            /// Request cancellation.
            axisToken.Cancel();
            return true;
        }

        public IReadTaskItem GetOrCreateItem(IReadTaskItem item)
        {
            // Items are shared per command string: later callers get the item registered first and
            // attach their commands to it, so one poll entry serves all of them.
            var res = readingList.FirstOrDefault(p=>p.Command==item.Command);
            if(res!=null)
            return res;
            else
            {
                readingList.Add(item);
                return item;
            }
        }
    }
}
