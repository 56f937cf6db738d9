/*
 * Drives the view for a frequency shifter with an enable switch and six level buttons. The
 * parameterised constructor builds a FreqShifterViewModel, stores the level range in its data
 * model and hands it two callbacks. ChangeEnable redraws the buttons from the data model's
 * EnableSwitch. ChangeFreqLevel redraws the level highlights and writes the chosen level back as
 * FreqLevel.
 */
using ProjectHelpFiles.MVVMHelper;

using System;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.FreqShifter
{
    /// <summary>
    /// FreqShifterControl.xaml 的交互逻辑
    /// </summary>
    public partial class FreqShifterControl : UserControl
    {
        public FreqShifterViewModel freqShifterViewModel; 

        /// <summary>
        /// Leaves freqShifterViewModel null, so ChangeEnable and ChangeFreqLevel must not be called
        /// on an instance built this way.
        /// </summary>
        public FreqShifterControl()
        {
            InitializeComponent();            
        }

        public FreqShifterControl(string isOutOrIn, int maxLevel, int minLevel)
        {
            InitializeComponent();

            freqShifterViewModel = new FreqShifterViewModel();
            // Hooks this control's redraw methods into the view model before it becomes the
            // DataContext.
            freqShifterViewModel.ChangeFreqLevelAction = new Action<string>(ChangeFreqLevel);
            freqShifterViewModel.ChangeEnableAction = new Action(ChangeEnable);

            // The level range is stored in the data model's MaxFreq and MinFreq.
            freqShifterViewModel.FreqShifterDataModel . MaxFreq=maxLevel;
            freqShifterViewModel.FreqShifterDataModel.MinFreq = minLevel;

            DataContext = freqShifterViewModel;
        }

        /// <summary>
        /// 使能状态变化的回调
        /// </summary>
        public void ChangeEnable()
        {
            // All six level buttons share the enable state, so while the shifter is off no level
            // can be picked.
            bool boo = freqShifterViewModel.FreqShifterDataModel.EnableSwitch;
            btn_lev1.IsEnabled = boo;
            btn_lev2.IsEnabled = boo;
            btn_lev3.IsEnabled = boo;
            btn_lev4.IsEnabled = boo;
            btn_lev5.IsEnabled = boo;
            btn_lev6.IsEnabled = boo;

            // The enable button's caption offers the opposite action: "btnClose" while enabled and
            // "btnEnable" while disabled, and its highlight shows only while enabled.
            // SetResourceReference looks the caption up as a dynamic resource, so it updates if
            // the resource dictionaries change.
            if (freqShifterViewModel.FreqShifterDataModel.EnableSwitch)
            {
                btn_en.BtnForeVisibility = Visibility.Visible;
                btn_en.SetResourceReference(ContentProperty, "btnClose");
            }
            else
            {
                btn_en.BtnForeVisibility = Visibility.Collapsed;
                btn_en.SetResourceReference(ContentProperty, "btnEnable");
            }
        }

        /// <summary>
        /// 频移级别选择的回调
        /// </summary>
        /// <param name="str"></param>
        public void ChangeFreqLevel(string str)
        {
            // Each lev key highlights only its own button and stores a zero-based level, so "lev1"
            // gives FreqLevel 0 and "lev6" gives 5. An unknown key matches no case and leaves both
            // the highlights and FreqLevel unchanged.
            switch (str)
            {
                case "lev1":
                    {
                        btn_lev1.BtnForeVisibility = Visibility.Visible;
                        btn_lev2.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev3.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev4.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev5.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev6.BtnForeVisibility = Visibility.Collapsed;

                        freqShifterViewModel.FreqShifterDataModel.FreqLevel = 0;
                    }
                    break;
                case "lev2":
                    {
                        btn_lev1.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev2.BtnForeVisibility = Visibility.Visible;
                        btn_lev3.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev4.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev5.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev6.BtnForeVisibility = Visibility.Collapsed;

                        freqShifterViewModel.FreqShifterDataModel.FreqLevel = 1;
                    }
                    break;
                case "lev3":
                    {
                        btn_lev1.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev2.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev3.BtnForeVisibility = Visibility.Visible;
                        btn_lev4.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev5.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev6.BtnForeVisibility = Visibility.Collapsed;

                        freqShifterViewModel.FreqShifterDataModel.FreqLevel = 2;
                    }
                    break;
                case "lev4":
                    {
                        btn_lev1.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev2.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev3.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev4.BtnForeVisibility = Visibility.Visible;
                        btn_lev5.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev6.BtnForeVisibility = Visibility.Collapsed;

                        freqShifterViewModel.FreqShifterDataModel.FreqLevel = 3;
                    }
                    break;
                case "lev5":
                    {
                        btn_lev1.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev2.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev3.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev4.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev5.BtnForeVisibility = Visibility.Visible;
                        btn_lev6.BtnForeVisibility = Visibility.Collapsed;

                        freqShifterViewModel.FreqShifterDataModel.FreqLevel = 4;
                    }
                    break;
                case "lev6":
                    {
                        btn_lev1.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev2.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev3.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev4.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev5.BtnForeVisibility = Visibility.Collapsed;
                        btn_lev6.BtnForeVisibility = Visibility.Visible;

                        freqShifterViewModel.FreqShifterDataModel.FreqLevel = 5;
                    }
                    break;
            }
        }
    }
}
