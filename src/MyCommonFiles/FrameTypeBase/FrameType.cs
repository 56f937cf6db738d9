using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace MyCommonFiles.FrameTypeBase
{
    /// <summary>
    /// 帧处理链（职责链）的一环：帧类型等于 currentType 时自己处理，否则交给 nextType
    /// </summary>
    public abstract class FrameType
    {
        /// <summary>
        /// 本环处理的帧类型（帧命令字节）
        /// </summary>
        protected internal int currentType;

        /// <summary>
        /// 下一环
        /// </summary>
        protected internal FrameType nextType;

        /// <summary>
        /// 处理收到的帧
        /// </summary>
        public abstract void HandleReceive(byte[] buffer, User_State userState);

        /// <summary>
        /// 处理要发送的帧（放入发送队列）
        /// </summary>
        public abstract void HandleSend(byte[] buffer, User_State userState);
    }

    /// <summary>
    /// 链尾：没有哪一环认领的帧到此为止，丢弃
    /// </summary>
    public class EndFrameType : FrameType
    {
        public EndFrameType()
        {
            currentType = -1;
        }

        public override void HandleReceive(byte[] buffer, User_State userState)
        {
        }

        public override void HandleSend(byte[] buffer, User_State userState)
        {
        }
    }
}
