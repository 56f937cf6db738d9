/*
 * Holds the values that the output strip's bindings display: one text per processing stage, the
 * link group and the mute and polarity flags.
 */
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.OutputOptions
{
    public class OutOptionsDataModel : NotificationObject
    {
        public int ChannelId { get; set; }

        /// <summary>
        /// Each stage text starts as "-" and shows that until a value is assigned; every setter
        /// raises a change notice, even when the value is the same.
        /// </summary>
        private string _gainValue = "-";
        public string GainValue
        {
            get { return _gainValue; }
            set
            {
                _gainValue = value;
                RaisePropertyChange(nameof(GainValue));
            }
        }

        private string _delayedValue = "-";
        public string DelayedValue
        {
            get { return _delayedValue; }
            set
            {
                _delayedValue = value;
                RaisePropertyChange(nameof(DelayedValue));
            }
        }


        private string _equalizerValue = "-";
        public string EqualizerValue
        {
            get { return _equalizerValue; }
            set
            {
                _equalizerValue = value;
                RaisePropertyChange(nameof(EqualizerValue));
            }
        }


        private string _xoverValue = "-";
        public string XoverValue
        {
            get { return _xoverValue; }
            set
            {
                _xoverValue = value;
                RaisePropertyChange(nameof(XoverValue));
            }
        }

        private string _fIRValue = "-";
        public string FIRValue
        {
            get { return _fIRValue; }
            set
            {
                _fIRValue = value;
                RaisePropertyChange(nameof(FIRValue));
            }
        }

        private string _compValue = "-";
        public string COMPValue
        {
            get { return _compValue; }
            set
            {
                _compValue = value;
                RaisePropertyChange(nameof(COMPValue));
            }
        }

        private string _limiterValue = "-";
        public string LimiterValue
        {
            get { return _limiterValue; }
            set
            {
                _limiterValue = value;
                RaisePropertyChange(nameof(LimiterValue));
            }
        }
        /// <summary>
        /// Neither flag raises a change notice, so the UI reflects them only when ChangeButton is
        /// called.
        /// </summary>
        public bool IsMute { get; set; }
        public bool PolarityValue { get; set; }
        private int _linkGroup;
        /// <summary>
        /// Bound to the combo box's SelectedIndex, which binds two-way by default, so choosing a
        /// link group writes the item index here.
        /// </summary>
        public int LinkGroup
        {
            get { return _linkGroup; }
            set
            {
                _linkGroup = value;
                RaisePropertyChange(nameof(LinkGroup));
            }
        }


    }
}
