/*
 * Builds the frame chain from an XML stream. It loads the assembly named by a root attribute and
 * creates each child element's class in document order. Each instance is linked to the next, and
 * the chain ends with an EndFrameType. The result is published as the static Head that the queues
 * enter through.
 */
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace MyCommonFiles.FrameTypeBase
{
    /// <summary>
    /// 按映射文件生成帧处理链。映射文件的根元素用属性（名字由 assemblyAttribute 给出）指明处理类所在的程序集，
    /// 每个子元素的 class 属性是一个 FrameType 子类的全名，按链的顺序排列；链尾接 EndFrameType。
    /// 生成的链头放在 Head，发送队列与接收队列都从这里进入。
    /// </summary>
    public class FrameTypeSetGenerator
    {
        /// <summary>
        /// 当前的链头
        /// </summary>
        public static FrameType Head { get; private set; }

        public FrameTypeSetGenerator(Stream mappingXml, string assemblyAttribute)
        {
            XElement root = XDocument.Load(mappingXml).Root;
            Assembly assembly = Assembly.Load((string)root.Attribute(assemblyAttribute));
            // With no child elements, the head stays a lone EndFrameType, so every frame is
            // dropped.
            FrameType head = new EndFrameType();
            FrameType last = null;
            foreach (XElement element in root.Elements())
            {
                // Document order becomes chain order, so earlier elements get the first chance to
                // claim a frame.
                FrameType frameType = (FrameType)assembly.CreateInstance((string)element.Attribute("class"));
                if (last == null)
                    head = frameType;
                else
                    last.nextType = frameType;
                last = frameType;
            }
            if (last != null)
                last.nextType = new EndFrameType();
            // Head is static, so each new generator replaces the chain for every user.
            Head = head;
        }
    }
}
