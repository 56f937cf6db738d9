/*
 * Handles frame type 0xC8 as one link in a chain of frame handlers: a frame whose type matches is
 * handled here, and any other frame goes to nextType. The payload of a matching received frame
 * becomes one model-specific FIR coefficient struct, chosen by DataCollection.Project_Version.
 * That struct is stored in the input or output coefficient array at the slot given by the static
 * readIndex, which then advances so a run of frames fills consecutive slots. After each frame that
 * gets past the checks, waitEvent is set so a thread waiting on the read can go on. A matching
 * outgoing frame is only placed on the shared send queue, whose size is limited.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Linq;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// 读FIR Coefs
    /// </summary>
    public class ReadFIRCoefs : FrameType
    {
        /// <summary>
        /// AutoResetEvent: each Set releases one waiting thread and then resets itself. If no
        /// thread is waiting, the signal stays pending until the next wait.
        /// </summary>
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);

        /// <summary>
        /// The next slot to fill, shared by input and output reads and by every instance. Input
        /// reads wrap to 0 after four frames; output reads count up to 8.
        /// </summary>
        public static int readIndex = 0;

        private object lockState = new object();

        public ReadFIRCoefs()
        {
            // The frame type code this handler claims; frames of any other type go to nextType.
            this.currentType = 0xC8;
        }

        /// <summary>
        /// Writes value only when the array exists and index lies within it. Otherwise the value is
        /// dropped without an error, so a model whose array has fewer slots simply ignores the
        /// extra frames.
        /// </summary>
        private static void StoreAt<T>(T[] coefs, int index, T value)
        {
            if (coefs != null && index >= 0 && index < coefs.Length)
                coefs[index] = value;
        }

        public override void HandleReceive(byte[] buffer, User_State userState)
        {
            if (this.currentType == (int)userState.dataFrame_Type)
            {
                // The header takes 13 bytes: the payload length sits in bytes 11 and 12, and the
                // payload starts at byte 13.
                if (buffer.Length < 13)
                    return;
                // The length is little-endian. For example, byte 11 = 0x10 and byte 12 = 0x02 give
                // 2 * 256 + 16 = 528.
                int dataSize = buffer[12] * 256 + buffer[11];
                // Rejects a length that claims more payload than the frame carries; the frame is
                // dropped without setting waitEvent.
                if (dataSize > buffer.Length - 13)
                    return;
                byte[] dataBuffer = new byte[dataSize];
                Array.Copy(buffer, 13, dataBuffer, 0, dataSize);
                // Once readIndex reaches 8, the frame is dropped without storing or signalling.
                if (readIndex >= 8)
                    return;
                // Each branch deserializes the payload into its own model's struct type, so the
                // payload must match that model's layout.
                if (DataCollection.Project_Version == 0)
                {
                    // Input frames go to slots 0 to 3 of the input array. An input frame that
                    // arrives with readIndex already at 4 or more falls to the else branch and
                    // lands in the output array.
                    if (userState.channel_Type == Channel_Type.Input && readIndex < 4)
                        StoreAt(StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs, readIndex, (StuDA0408A.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408A.StructFIRCoefs)));
                    else
                        StoreAt(StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs, readIndex, (StuDA0408A.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408A.StructFIRCoefs)));

                    readIndex += 1;
                    // Input counting wraps: storing slot 3 moves readIndex to 4, which is reset to
                    // 0 for the next input pass. Output frames keep counting through slots 0 to 7
                    // and then hit the early return above.
                    if (userState.channel_Type == Channel_Type.Input && readIndex >= 4)
                    {
                        readIndex = 0;
                    }
                }
                else if (DataCollection.Project_Version == 1)
                {
                    // This model stores only output coefficients. Input frames are still counted,
                    // so readIndex advances and wraps exactly as in the models that have two
                    // arrays.
                    if (userState.channel_Type != Channel_Type.Input)
                    {
                        StoreAt(StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs, readIndex, (StuDA0408.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408.StructFIRCoefs)));
                    }

                    readIndex += 1;
                    if (userState.channel_Type == Channel_Type.Input && readIndex >= 4)
                    {
                        readIndex = 0;
                    }
                }
                else if (DataCollection.Project_Version == 2)
                {
                    // Single-array models: input and output frames share one array, and readIndex
                    // never wraps here. After eight frames, later ones return at the readIndex
                    // check above without signalling.
                    StoreAt(StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs, readIndex, (StuDA0206.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0206.StructFIRCoefs)));
                    readIndex += 1;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    StoreAt(StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs, readIndex, (StuDA0408F.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408F.StructFIRCoefs)));
                    readIndex += 1;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    StoreAt(StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs, readIndex, (StuDA0206F.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0206F.StructFIRCoefs)));
                    readIndex += 1;
                }
                else if (DataCollection.Project_Version == 5)
                {

                    if (userState.channel_Type == Channel_Type.Input && readIndex < 4)
                        StoreAt(StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs, readIndex, (StuDA0408B.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408B.StructFIRCoefs)));
                    else
                        StoreAt(StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs, readIndex, (StuDA0408B.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408B.StructFIRCoefs)));

                    readIndex += 1;
                    if (userState.channel_Type == Channel_Type.Input && readIndex >= 4)
                    {
                        readIndex = 0;
                    }
                }
                else if (DataCollection.Project_Version == 6)
                {

                    if (userState.channel_Type == Channel_Type.Input && readIndex < 4)
                        StoreAt(StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs, readIndex, (StuDA0408C.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408C.StructFIRCoefs)));
                    else
                        StoreAt(StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs, readIndex, (StuDA0408C.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408C.StructFIRCoefs)));

                    readIndex += 1;
                    if (userState.channel_Type == Channel_Type.Input && readIndex >= 4)
                    {
                        readIndex = 0;
                    }
                }
                else if (DataCollection.Project_Version == 7)
                {

                    if (userState.channel_Type == Channel_Type.Input && readIndex < 4)
                        StoreAt(StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs, readIndex, (StuDA0408X.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408X.StructFIRCoefs)));
                    else
                        StoreAt(StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs, readIndex, (StuDA0408X.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408X.StructFIRCoefs)));

                    readIndex += 1;
                    if (userState.channel_Type == Channel_Type.Input && readIndex >= 4)
                    {
                        readIndex = 0;
                    }
                }
                else if (DataCollection.Project_Version == 8)
                {

                    if (userState.channel_Type == Channel_Type.Input && readIndex < 4)
                        StoreAt(StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs, readIndex, (StuDA0404M.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0404M.StructFIRCoefs)));
                    else
                        StoreAt(StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs, readIndex, (StuDA0404M.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0404M.StructFIRCoefs)));

                    readIndex += 1;
                    if (userState.channel_Type == Channel_Type.Input && readIndex >= 4)
                    {
                        readIndex = 0;
                    }
                }
                else if (DataCollection.Project_Version == 9)
                {

                    if (userState.channel_Type == Channel_Type.Input && readIndex < 4)
                        StoreAt(StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs, readIndex, (StuDA0408M.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408M.StructFIRCoefs)));
                    else
                        StoreAt(StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs, readIndex, (StuDA0408M.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408M.StructFIRCoefs)));

                    readIndex += 1;
                    if (userState.channel_Type == Channel_Type.Input && readIndex >= 4)
                    {
                        readIndex = 0;
                    }
                }
                else if (DataCollection.Project_Version == 10)
                {

                    if (userState.channel_Type == Channel_Type.Input && readIndex < 4)
                        StoreAt(StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs, readIndex, (StuDA0408N.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408N.StructFIRCoefs)));
                    else
                        StoreAt(StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs, readIndex, (StuDA0408N.StructFIRCoefs)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408N.StructFIRCoefs)));

                    readIndex += 1;
                    if (userState.channel_Type == Channel_Type.Input && readIndex >= 4)
                    {
                        readIndex = 0;
                    }
                }

                // Signals after every frame that got past the early returns. That includes input
                // frames for model 1 that were counted but not stored, and any Project_Version
                // with no branch, where nothing is stored.
                waitEvent.Set();
            }
            else
            {
                // Frames of any other type go on down the handler chain.
                this.nextType.HandleReceive(buffer, userState);
            }
        }
        /// <summary>
        /// Queues matching outgoing frames while holding a lock on the shared send queue. The other
        /// handlers lock the same object, so their adding and trimming do not interleave with this
        /// one.
        /// </summary>
        public override void HandleSend(byte[] buffer, User_State userState)
        {
            if (this.currentType == (int)userState.dataFrame_Type)
            {
                lock (SendQueue.send_Queue)
                {
                    // Below ten entries the frame is simply added. At ten or more, one entry is
                    // removed with Dequeue before the new frame is added, so the count does not
                    // grow.
                    if (SendQueue.send_Queue.Count < 10)
                    {
                        SendQueue.send_Queue.Enqueue(buffer);
                    }
                    else
                    {
                        SendQueue.send_Queue.Reverse();
                        SendQueue.send_Queue.Dequeue();
                        SendQueue.send_Queue.Reverse();
                        SendQueue.send_Queue.Enqueue(buffer);
                    }
                }
            }
            else
            {
                // Other frame types are handed on to the next handler's send logic.
                this.nextType.HandleSend(buffer, userState);
            }
        }
    }
}
