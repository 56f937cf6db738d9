/*
 * Hosts an IIR panel and an FIR panel in one grid cell and shows one at a time. Both panels are
 * built from the frequency, slope, order, window and attenuation ranges passed to the constructor.
 * The view model becomes the DataContext, so both XAML buttons bind to its ChangeTypeClick
 * command. ChangeXoverType then reads the chosen type from the view model's data model, swaps
 * visibility and raises the matching data action.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.IIR;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.ControlModel.OutXover
{
    /// <summary>
    /// OutXoverControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OutXoverControl : UserControl
    {
        //Change XoverType 메소드 - 호출 높이
        public Action ChangeIIRDataAction;
        public Action ChangeFIRDataAction;

        public OutXoverViewModel outXoverViewModel;

        /// <summary>
        /// Leaves outXoverViewModel null and both content hosts empty, so calling ChangeXoverType
        /// on an instance built this way throws NullReferenceException.
        /// </summary>
        public OutXoverControl()
        {
            InitializeComponent();
        }

        public OutXoverControl(double maxFreq, double minFreq, int maxSlope, int minSlope,
            List<string> orderList, List<string> windowTypeList, double maxAttenuation, double minAttenuation)
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates the IIRContent and FIRContent fields
            // filled here.
            InitControl(maxFreq, minFreq, maxSlope, minSlope, orderList, windowTypeList, maxAttenuation, minAttenuation);

            this.outXoverViewModel = new OutXoverViewModel();
            this.DataContext = outXoverViewModel;
        }

        #region [ Init ]
        public void InitControl( double maxFreq, double minFreq, int maxSlope, int minSlope,
           List<string> orderList, List<string> windowTypeList, double maxAttenuation, double minAttenuation)
        {
            IIRControl iIRControl = new IIRControl("Out", maxFreq, minFreq, maxSlope, minSlope);
            IIRContent.Content = iIRControl;

            FIRControl fIRControl = new FIRControl("Out",
                orderList, windowTypeList, maxFreq, minFreq, maxAttenuation, minAttenuation);
            FIRContent.Content = fIRControl;
        }

        #endregion [ Init ]

        /// <summary>
        /// Any XoverType other than the IIR or FIR value changes nothing and raises neither action.
        /// Collapsed, not Hidden, takes the inactive panel out of the shared grid cell's layout.
        /// </summary>
        public void ChangeXoverType()
        {
            if (outXoverViewModel.OutXoverDataModel.XoverType == (int)(enumCommon.eXoverType.IIR))
            {
                btnIIR.BtnForeVisibility = Visibility.Visible;
                btnFIR.BtnForeVisibility = Visibility.Hidden;

                IIRContent.Visibility = Visibility.Visible;
                FIRContent.Visibility = Visibility.Collapsed;

                //IIR 데이터 변경
                ChangeIIRDataAction?.Invoke();
            }
            else if (outXoverViewModel.OutXoverDataModel.XoverType == (int)(enumCommon.eXoverType.FIR))
            {
                btnIIR.BtnForeVisibility = Visibility.Hidden;
                btnFIR.BtnForeVisibility = Visibility.Visible;

                IIRContent.Visibility = Visibility.Collapsed;
                FIRContent.Visibility = Visibility.Visible;

                //FIR 데이터 변경
                ChangeFIRDataAction?.Invoke();
            }
        }
    }
}
