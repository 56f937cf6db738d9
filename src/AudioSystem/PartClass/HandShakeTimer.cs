/*
 * Keeps the link alive. A single shared instance sends a HandShake frame every 240 ms and runs a
 * 6-second check that calls HandShakeBreakAction(false) unless ResetCheckTimer restarts it first.
 * Stopping also clears both message queues.
 */
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.PartClass
{
    /// <summary>
    /// 握手包的定时器
    /// </summary>
    public class HandShakeTimer
    {
        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner one stops two threads from each creating one. The constructor's DispatcherTimer
        /// binds to the calling thread's dispatcher, so the first call belongs on the UI thread.
        /// </summary>
        public static HandShakeTimer GetInstance()
        {
            if (handShakeTimer == null)
            {
                lock (handShakeTimer_Lock)
                {
                    //双if加lock，减少不必要的Lock
                    if (handShakeTimer == null)
                    {
                        handShakeTimer = new HandShakeTimer();
                    }
                }
            }
            return handShakeTimer;
        }

        private static HandShakeTimer handShakeTimer;

        /// <summary>
        /// Elapsed is raised on a thread-pool thread, so handshake frames are queued off the UI
        /// thread.
        /// </summary>
        public System.Timers.Timer timerSend = new System.Timers.Timer();
        public System.Windows.Threading.DispatcherTimer timerCheck = new System.Windows.Threading.DispatcherTimer();

        private static object handShakeTimer_Lock = new object();//加锁所用到的Object

        public System.Action<bool> HandShakeBreakAction;
        /// <summary>
        /// Read by the check tick to decide whether to raise a break. StopTimer clears it, so a
        /// deliberate stop raises none.
        /// </summary>
        public bool isTimerCheck = true;

        private HandShakeTimer()
        {
            timerSend.Interval = 240;
            timerSend.Elapsed += new System.Timers.ElapsedEventHandler(this.timerSend_Tick);
            timerSend.AutoReset = true;
            // Six seconds without a reset counts as a broken link.
            timerCheck.Interval = new TimeSpan(0, 0, 0, 6);
            timerCheck.Tick += new System.EventHandler(this.timerReceive_Tick);
        }

        /// <summary>
        /// 定时器触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerSend_Tick(object sender, EventArgs e)
        {
            User_State user_State = new User_State(AudioSystem.Data.DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.HandShake
            };
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
        }

        /// <summary>
        /// 检测数据超时定时器触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerReceive_Tick(object sender, EventArgs e)
        {
            // Captured before StopTimer clears isTimerCheck. Both timers are stopped before the
            // break callback runs, and the callback runs only if checking was active.
            bool isCheck = isTimerCheck;
            StopTimer();
            if (isCheck)
            {
                HandShakeBreakAction?.Invoke(false);
            }
        }

        /// <summary>
        /// 开启定时器
        /// </summary>
        public void StartTimer()
        {
            isTimerCheck = true;
            timerSend.Enabled = true;
            timerSend.Start();
            timerCheck.IsEnabled = true;
            timerCheck.Start();
        }
        /// <summary>
        /// 关闭定时器
        /// </summary>
        public void StopTimer()
        {
            timerSend.Enabled = false;
            timerSend.Stop();
            timerCheck.IsEnabled = false;
            timerCheck.Stop();
            isTimerCheck = false;
            // Drops any frames still queued from the stopped session.
            SendQueue.send_Queue.Clear();
            ReceiveQueue.receive_Queue.Clear();
        }

        /// <summary>
        /// 重置超时检测定时器
        /// </summary>
        public void ResetCheckTimer()
        {
            // Restarts the 6-second countdown, so each call moves the break deadline 6 s from now.
            isTimerCheck = false;
            timerCheck.IsEnabled = false;
            timerCheck.Stop();
            timerCheck.IsEnabled = true;
            timerCheck.Start();
            isTimerCheck = true;
        }

        /// <summary>
        /// 设置定时器间隔
        /// </summary>
        /// <param name="miliSecond"></param>
        public void SetSendTimerInterval(int miliSecond)
        {
            // The value is in milliseconds. Changing it on a running System.Timers.Timer restarts
            // the count.
            timerSend.Interval = miliSecond;
        }
    }
}
