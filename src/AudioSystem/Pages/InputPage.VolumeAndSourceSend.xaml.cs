/*
 * Pushes input-channel settings edited on the page to the device. Each method reads current values
 * from a view model and passes them to a shared data handler once for every channel flagged in the
 * input link group. It then picks the parameter struct for the active project version from the
 * shared store and queues it as a write frame. VolumeSendValue covers volume, mute and phase from
 * volumeControl. InputSourceSendValue covers the four input-source values from the control hosted
 * in inputSourceContent, and may send a second frame for a paired channel. Both depend on the
 * DataCollection singleton for the link group, channel count, selected channel, handlers and
 * project version, so those must be ready before either is called.
 */
#pragma warning disable 1591

namespace AudioSystem.Pages {
    
    
    /// <summary>
    /// InputPage
    /// </summary>
    public partial class InputPage : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Sends one of three basic input parameters chosen by valueType. Any string other than
        /// "Volume", "Mute" or "Phase" reaches the default case and returns before any handler call
        /// or send. Each case follows the same steps: set module and data IDs, apply the view-model
        /// value through the handler for every linked channel, then send the stored field for the
        /// selected channel.
        /// </summary>
        private void VolumeSendValue(string valueType)
        {
            // The state starts from the shared system state and is marked as an input-channel
            // write. The module, data and channel IDs are filled in per case below, so one state
            // object serves the handler calls and the final send.
            var user_State = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(AudioSystem.Data.DataCollection.GetInstance().systemSate);
            user_State.channel_Type = MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input;
            user_State.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write;

            // The same user_State instance is reused throughout the chosen case, so fields set
            // earlier in the case stay in effect for later handler calls and for the send.
            switch (valueType)
            {
                    

                // Volume is addressed as module 1, data 1. The handler calls and the frame below
                // both receive the state carrying these IDs.
                case "Volume"://音量
                        user_State.module_ID = 1;
                        user_State.data_ID = 1;
                         // The volume is read once, so every linked channel is given the same
                         // value.
                         var value = volumeControl.volumeViewModel.VolumeDataModel.VolumeValue;
                        var channelCount = 0;
                        // The loop bound is the project's maximum input-channel count, so
                        // linkInGroup must hold at least that many entries or the index runs past
                        // its end.
                        channelCount = Data.DataCollection.GetProjectInfo("InMaxChNum");

                        // The loop visits each input index from 0 up to the channel count minus
                        // one, and acts only on linked ones.
                        for (int i = 0; i < channelCount; i++)
                        {
                            // Only channels flagged in the link group are updated. If none are
                            // flagged, no handler call is made, but the frame below is still sent
                            // for the selected channel with no bits added to Linkage.
                            if (AudioSystem.Data.DataCollection.GetInstance().linkInGroup[i])
                            {
                                // Each linked channel ORs its bit into the Linkage mask, so bits
                                // build up across iterations: with channels 0 and 2 linked, the
                                // mask gains 1 and then 4, giving 5. The byte cast keeps only the
                                // low eight bits, so for index 8 or more the shifted value (256
                                // and above) becomes 0 and adds no bit.
                                user_State.Linkage |= (byte)(1 << i);
                                // channel_ID is pointed at each linked channel in turn before its
                                // handler call. After the loop it is reset to the selected channel
                                // for the send.
                                user_State.channel_ID = (byte)i;
                                // The handler gets the same state object each time, so on each
                                // call it sees the mask as built so far, not the final mask.
                                AudioSystem.Data.DataCollection.GetInstance().handleBaseData.Data_handle(user_State, value);
                            }
                        }
                        //发送指令
                        user_State.channel_ID = AudioSystem.Data.DataCollection.GetInstance().systemSate.channel_ID;
                        // The frame is tagged sound_Cedar and goes out for the channel selected in
                        // the system state, carrying the mask of every linked channel.
                        user_State.dataFrame_Type = MyCommonFiles.MyModelClass.MyEnumClass.DataFrame_Type.sound_Cedar;
                    // Project_Version selects which device data set holds the parameters. Each
                    // value from 0 to 10 matches one block, and any other value sends nothing.
                    // Versions 1 to 4 are chained with else and the others are separate checks,
                    // but at most one block runs because each test compares the same value against
                    // a different number.
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        // The gain sent is read from the stored input-channel parameters at the
                        // selected channel's index, not taken from the view-model value. The frame
                        // therefore carries whatever the store holds once the handler calls have
                        // run.
                        var gain = Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        // SendFrame receives the field value together with the state carrying the
                        // channel, module and data IDs and the link mask set above.
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }
                    if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        // Version 1 reads the same gain field from its own data set. The blocks
                        // for every version differ only in which data set they index.
                        var gain = Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        // Version 2 indexes its own data set by the selected channel ID, so that
                        // ID must lie within its stInChParam array.
                        var gain = Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        // Version 3 follows the same read-and-send pattern as the other versions.
                        var gain = Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        // Version 4 reads the gain for the selected channel from its data set.
                        var gain = Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }
                    if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        // Version 5 is tested with a plain if, but it cannot also match any
                        // earlier test.
                        var gain = Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }
                    if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        // Version 6 reads and sends the gain in the same way.
                        var gain = Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }                    if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        // Version 7 reads the selected channel's gain from its own data set.
                        var gain = Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }
                    if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        // Version 8 reads the gain in the same way, so the selected channel ID
                        // must be a valid index for that data set as well.
                        var gain = Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }                    if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        // Version 9 follows the same gain read-and-send pattern.
                        var gain = Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }                    if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        // Version 10 is the last version handled. A higher Project_Version leaves
                        // the volume case having run the handler calls but sent no frame.
                        var gain = Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_State.channel_ID].stBase.gain;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain, user_State);

                    }
                    // Leaves the switch after at most one volume frame.
                    break;
                case "Mute":
                        // Mute is addressed as module 0, data 0. Otherwise it uses the same
                        // link-group loop and send steps as the volume case.
                        user_State.module_ID = 0;
                        user_State.data_ID = 0;
                        // The mute flag is read once and applied unchanged to every linked
                        // channel.
                        var mute = volumeControl.volumeViewModel.VolumeDataModel.IsMute;
                        var channelCountMute = 0;
                        // Uses the same channel-count bound as the volume case, with the same
                        // requirement on the size of linkInGroup.
                        channelCountMute = Data.DataCollection.GetProjectInfo("InMaxChNum");

                        for (int i = 0; i < channelCountMute; i++)
                        {
                            if (AudioSystem.Data.DataCollection.GetInstance().linkInGroup[i])
                            {
                                // Builds the same accumulating Linkage mask. For example, with
                                // channels 1 and 3 linked, 2 then 8 are ORed in, giving 10.
                                user_State.Linkage |= (byte)(1 << i);
                                user_State.channel_ID = (byte)i;
                                // The mute value is passed with the state pointing at the current
                                // linked channel and carrying the mute module and data IDs.
                                AudioSystem.Data.DataCollection.GetInstance().handleBaseData.Data_handle(user_State, mute);
                            }
                        }
                        //发送指令
                        user_State.channel_ID = AudioSystem.Data.DataCollection.GetInstance().systemSate.channel_ID;
                        // The mute frame goes to the selected channel with the sound_Cedar type,
                        // like the volume frame.
                        user_State.dataFrame_Type = MyCommonFiles.MyModelClass.MyEnumClass.DataFrame_Type.sound_Cedar;
                    // Here every test after the first is chained with else, so at most one mute
                    // frame is sent. A version outside 0 to 10 sends none.
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        // gain1 holds the mute field of the selected channel's base parameters;
                        // despite its name it is not a gain.
                        var gain1 = Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        // Version 1 reads the mute field from its own data set and sends it with
                        // the same state.
                        var gain1 = Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        var gain1 = Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);


                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        // Versions 3 and 4 also have a mute field to send, unlike the input-source
                        // path below, which sends nothing for them.
                        var gain1 = Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        var gain1 = Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        var gain1 = Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        var gain1 = Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        var gain1 = Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        var gain1 = Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        var gain1 = Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        // Version 10 mute frame; no later branch follows.
                        var gain1 = Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_State.channel_ID].stBase.mute;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain1, user_State);

                    }

                     // Ends the mute case after at most one frame.
                     break;
                case "Phase"://相位 
                        // Phase is addressed as module 2, data 2.
                        user_State.module_ID = 2;
                        user_State.data_ID = 2;
                        // The polarity value is read once and applied to every linked channel.
                        var polarity = volumeControl.volumeViewModel.VolumeDataModel.PolarityValue;
                        var channelCountPolarity = 0;
                        // Same channel-count bound as the other two cases.
                        channelCountPolarity = Data.DataCollection.GetProjectInfo("InMaxChNum");

                        for (int i = 0; i < channelCountPolarity; i++)
                        {
                            if (AudioSystem.Data.DataCollection.GetInstance().linkInGroup[i])
                            {
                                // Same accumulating link mask as the volume and mute cases.
                                user_State.Linkage |= (byte)(1 << i);
                                user_State.channel_ID = (byte)i;
                                // Each linked channel's polarity goes through the handler with the
                                // phase IDs in the state.
                                AudioSystem.Data.DataCollection.GetInstance().handleBaseData.Data_handle(user_State, polarity);
                            }
                        }
                        //发送指令
                        user_State.channel_ID = AudioSystem.Data.DataCollection.GetInstance().systemSate.channel_ID;
                        // The phase frame goes to the selected channel and carries the combined
                        // mask.
                        user_State.dataFrame_Type = MyCommonFiles.MyModelClass.MyEnumClass.DataFrame_Type.sound_Cedar;
                    // Chained with else, so at most one polarity frame is sent, and none for a
                    // version outside 0 to 10.
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        // gain2 holds the polarity field of the selected channel's base
                        // parameters, not a gain.
                        var gain2 = Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        var gain2 = Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        // Version 10 polarity frame, the last handled version.
                        var gain2 = Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_State.channel_ID].stBase.polarity;
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(gain2, user_State);

                    }

                    // Ends the phase case after at most one frame.
                    break;
                default:
                    // Any unrecognised valueType returns without touching handlers or sending.
                    return;
            }



           
        }

        /// <summary>
        /// Sends input-source settings when valueType is "Source", "Gain", "Freq" or "Enable".
        /// Whichever of the four is named, all four values go through the handler and the whole
        /// input-source struct is sent. Any other string returns with nothing done.
        /// </summary>
        private void InputSourceSendValue(string valueType)
        {
            // The as cast gives null when the hosted content is not an InputSourceControl, and the
            // reads further down would then throw. That control must therefore be in place
            // whenever one of the four types is passed.
            var inputSourceControl = (this.inputSourceContent.Content as ControlModel.InputSource.InputSourceControl);

            // user_State addresses the selected channel and its links. User_State1 addresses a
            // single partner channel, and its IDs are set after the loop.
            var user_State = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(AudioSystem.Data.DataCollection.GetInstance().systemSate);
            var User_State1 = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(AudioSystem.Data.DataCollection.GetInstance().systemSate);
            user_State.channel_Type = MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input;
            user_State.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write;
            // Module 43 is used for every input-source field. The data ID changes per field inside
            // the loop.
            user_State.module_ID = 43;
            bool IsSourceFrame = false;
            // The switch only decides whether to continue. All four accepted cases set the same
            // flag, so the value type does not change what is sent.
            switch (valueType)
            {
                case "Source":
                    IsSourceFrame = true;
                    break;
                case "Gain":
                    IsSourceFrame = true;
                    break;
                case "Freq":
                    IsSourceFrame = true;
                    break;
                case "Enable":
                    IsSourceFrame = true;
                    break;
                default:
                    break;

            }
            // Returning here, before the control is read, means an unknown type never touches the
            // control.
            if (false == IsSourceFrame)
            {
                return;
            }
            // All four values are read before the loop, so every linked channel receives the same
            // set.
            var source = inputSourceControl.inputSourceViewModel.InputSourceDataModel.SourceSelection;
            var gain = inputSourceControl.inputSourceViewModel.InputSourceDataModel.GainValue;
            var freq = inputSourceControl.inputSourceViewModel.InputSourceDataModel.FreqValue;
            var enable = inputSourceControl.inputSourceViewModel.InputSourceDataModel.EnableSwitch;
            var channelcount = 0;
            // The loop bound is the project's maximum input-channel count, as in the volume paths.
            channelcount = Data.DataCollection.GetProjectInfo("InMaxChNum");
            for (int i = 0; i < channelcount; i++)
            {
                // Only linked channels receive handler calls. With none linked, the loop does
                // nothing, but frames below are still sent.
                if (AudioSystem.Data.DataCollection.GetInstance().linkInGroup[i])
                {
                    // Bits accumulate in Linkage as in VolumeSendValue, and indices of 8 or more
                    // add nothing after the byte cast.
                    user_State.Linkage |= (byte)(1 << i);
                    user_State.channel_ID = (byte)i;
                     // Each linked channel gets four handler calls, with data IDs 7 for source, 8
                     // for gain, 9 for frequency and 6 for enable. data_ID is set before each call
                     // because the same state object is passed every time.
                     user_State.data_ID = 7;
                    AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(user_State, source);
                    user_State.data_ID = 8;
                    AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(user_State, gain);
                    user_State.data_ID = 9;
                    AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(user_State, freq);
                    user_State.data_ID = 6;
                    AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(user_State, enable);
                }
            }
            //发送指令
            #region 发送源指令
            user_State.channel_ID = AudioSystem.Data.DataCollection.GetInstance().systemSate.channel_ID;
            // The selected-channel frame is tagged sound_Cedar. data_ID is left at 6, the last
            // value set in the loop, when it is sent.
            user_State.dataFrame_Type = MyCommonFiles.MyModelClass.MyEnumClass.DataFrame_Type.sound_Cedar;

            
            // The partner state uses data ID 7, the same ID the loop uses for the source value,
            // and only the source value is later written through it. No Linkage bits are set on
            // it.
            User_State1.data_ID = 7;
            User_State1.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write;
            User_State1.channel_Type = MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input;
            User_State1.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write;
            // The partner uses the same input-source module, 43, as the selected channel.
            User_State1.module_ID = 43;

            // Channels are paired 0 with 1 and 2 with 3, so selecting channel 2 makes channel 3
            // the partner. For any other selected channel, the partner ID keeps whatever the
            // constructor gave it.
            if (user_State.channel_ID == 0)
                User_State1.channel_ID  = 1;
            if(user_State.channel_ID== 1)
                User_State1.channel_ID   = 0;
            if (user_State.channel_ID  == 2)
                User_State1.channel_ID   = 3;
            if (user_State.channel_ID == 3)
                User_State1.channel_ID   = 2;
            // The per-version blocks are identical apart from the data set they index. Versions 3
            // and 4 return without sending, although the handler calls above have already run.
            // Versions outside 0 to 10 also send nothing.
            if (AudioSystem.Data.DataCollection.Project_Version == 0)
            {
                // The selected channel's whole input-source struct is read from the store after
                // the handler calls and sent first, using the selected-channel state.
                var Structsource1 = Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                // The partner channel's struct is read next so its source selection can be
                // compared with the selected one.
                var Structsource = Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                // A partner frame goes out only when the two selections are 0 and 4, in either
                // order. Equal values or any other pair leave the partner untouched.
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    // The first branch covers the partner at 0 and the selected channel at 4. The
                    // two conditions exclude each other, so at most one of the two branches runs.
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        // The view-model source is written to the partner through the handler. The
                        // partner struct is then read again from the store for sending, instead of
                        // reusing the value read above.
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);

                    } if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        // The reverse case, partner at 4 and selected at 0, does the same write
                        // and send for the partner.
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                 
                }
            }
           else if (AudioSystem.Data.DataCollection.Project_Version == 1)
            {
                // Version 1 repeats the same send, compare and partner-update steps on its own
                // data set.
                var Structsource1 = Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                var Structsource = Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);

                    }
                    if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                }
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 2)
            {
                // Version 2 repeats the pattern; the partner index must also be valid in this data
                // set.
                var Structsource1 = Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                var Structsource = Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);


                    }
                    if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                }
            }
            else if (AudioSystem.Data.DataCollection.Project_Version ==3)
            {
                // Version 3 stops here, so neither channel gets an input-source frame.
                return;
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 4)
            {
                // Version 4 likewise returns without sending a frame.
                return;
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 5)
            {
                // Version 5 resumes the full pattern: send the selected channel, then update the
                // partner on a 0 and 4 mismatch.
                var Structsource1 = Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                var Structsource = Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);

                    }
                    if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                }
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 6)
            {
                // Version 6 follows the same selected-then-partner steps.
                var Structsource1 = Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                var Structsource = Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);

                    }
                    if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                }
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 7)
            {
                // Version 7 follows the same pattern on its data set.
                var Structsource1 = Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                var Structsource = Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);

                    }
                    if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                }
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 8)
            {
                // Version 8 uses the same channel pairing, so partner IDs 0 to 3 must exist in its
                // stInChParam array.
                var Structsource1 = Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                var Structsource = Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);

                    }
                    if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                }
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 9)
            {
                // Version 9 follows the same send and partner check.
                var Structsource1 = Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                var Structsource = Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);

                    }
                    if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                }
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 10)
            {
                // Version 10 is the last version handled. A higher value ends the method with the
                // handler calls done but no frame sent.
                var Structsource1 = Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_State.channel_ID].stInputSource;
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Structsource1, user_State);

                var Structsource = Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[User_State1.channel_ID].stInputSource;
                if (Structsource.sourceSelect != Structsource1.sourceSelect)
                {
                    if (Structsource.sourceSelect == 0 && Structsource1.sourceSelect == 4)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);

                    }
                    if (Structsource.sourceSelect == 4 && Structsource1.sourceSelect == 0)
                    {
                        AudioSystem.Data.DataCollection.GetInstance().handleInputSourceData.Data_handle(User_State1, source);
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[User_State1.channel_ID].stInputSource, User_State1);
                    }
                }
            }
            #endregion
        }


    }
}

#pragma warning restore 1591
