/*
 * Handles the SetChannelName frame. A matching reply, when connected, resets the HandShakeTimer
 * check timer and then signals waitEvent; the reply's bytes are never read. A matching send goes
 * onto the shared send queue under a lock on that queue, and one entry is dequeued first once 10
 * or more are waiting. Any other frame type is handed to nextType unchanged.
 */
using AudioSystem.Data;
using AudioSystem.PartClass;
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// The static auto-reset waitEvent is shared by all instances, and each Set releases one
    /// waiting thread.
    /// </summary>
    public class SetChannelName : FrameType
    {

        //创建等待事件对象，因为所有的设置值指令用的都是下面一种情况，因此可以将等待事件对象写到方法外，这样
        //修改对象的时候就比较方便
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);

        //用于给多线程中锁的对象，创建发送指令方法时会用到。线程锁用于防止通过指令发送从而多次进入指令发送方法，
        //导致指令冲突
        private object lockState = new object();

        /// <summary>
        /// 构造方法，初始化该类时可以以此获得这个指令类型所代表的是什么指令
        /// </summary>
        public SetChannelName()
        {
            // Both paths compare this code with userState.dataFrame_Type.
            currentType = (int)FrameTypeEnum.SetChannelName;
        }

        /// <summary>
        /// 接收指令方法
        /// </summary>
        /// <param name="buffer">接收到的指令</param>
        /// <param name="userState">目标用户的用户状态</param>
        public override void HandleReceive(byte[] buffer, User_State userState)
        {

            //当接收到指令的数据帧类型等于当前类型是代表进入判断
            if (currentType == (int)userState.dataFrame_Type)
            {
                //如果没连接的，直接返还
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    // While disconnected, neither the handshake timer reset nor the Set happens.
                    // When connected, the timer is reset before the waiting thread is woken.
                    return;
                }

                //重置握手检测计时器
                HandShakeTimer.GetInstance().ResetCheckTimer();

                //等待事件
                waitEvent.Set();
            }
            else//否则进入下一个指令的处理函数
            {
                // Frames of other types continue down the chain.
                nextType.HandleReceive(buffer, userState);
            }
        }

        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="buffer">要发送的指令</param>
        /// <param name="userState">目标用户的用户状态</param>
        public override void HandleSend(byte[] buffer, User_State userState)
        {

            //当发送指令的数据帧类型等于当前类型是代表进入判断
            if (currentType == (int)userState.dataFrame_Type)
            {
                //如果没连接的，直接返还
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    // Disconnected: the frame is dropped instead of queued.
                    return;
                }

                //使用线程锁进入指令发送方法
                lock (MyMessageQueue.SendQueue.send_Queue)
                {
                    //如果发送队列若小于10则就直接将指令入队。为什么会是10，原因是为了解决如果发送队列中积压的指令过多，
                    //会导致后面再输数据就算界面上看到了修改了，依旧会导致回复延迟
                    if (MyMessageQueue.SendQueue.send_Queue.Count < 10)
                    {
                        //发送线程直接将数据入队
                        MyMessageQueue.SendQueue.send_Queue.Enqueue(buffer);

                    }
                    else//如果发送的队大于等10则进入if语句，具体操作循环将队列的数据翻转，将队列头部的指令移除
                    {//移除后再翻转，再将发送来的的指令入队。这样就能保证队列头部都是最新的数据


                        //将发送线程队的数据翻转
                        MyMessageQueue.SendQueue.send_Queue.Reverse();

                        //将发送线程队头元素移除
                        MyMessageQueue.SendQueue.send_Queue.Dequeue();

                        //将发送线程队的数据翻转（发送队列永远是最新数据）
                        MyMessageQueue.SendQueue.send_Queue.Reverse();

                        //将发送线程直接将数据入队
                        MyMessageQueue.SendQueue.send_Queue.Enqueue(buffer);
                    }
                }
            }
            else//否则进入下一个指令的发送方法
            {
                // Non-matching frames are forwarded to nextType.
                nextType.HandleSend(buffer, userState);
            }
        }
    }
}
