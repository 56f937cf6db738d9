using AudioSystem.ControlModel.Delayed;
using AudioSystem.ControlModel.FIR;
using System.Collections.Generic;
using Xunit;

namespace AudioSystem.Tests.Controls
{
    public class ControlsTests
    {
        /// <summary>
        /// FIR panel: a type button sets the type and the panel is restyled and redrawn before the page is told to send;
        /// an order pick redraws and sends the new order.
        /// </summary>
        [Fact]
        public void FirTypeAndOrderChangesReachThePage()
        {
            FIRViewModel viewModel = new FIRViewModel();
            List<string> calls = new List<string>();
            viewModel.ChangeFirTypeAction = () => calls.Add("type");
            viewModel.ChangeFIRDrawAction = () => calls.Add("draw");
            viewModel.SendValueAction = name => calls.Add(name + ":" + viewModel.FIRDataModel.FirType + "/" + viewModel.FIRDataModel.OrderSelectedIndex);

            viewModel.FirTypeButtonClick.Execute("Highpass");
            viewModel.FIRDataModel.OrderSelectedIndex = 2;
            if (viewModel.OrderComboBoxSelectChange.CanExecute(null))
                viewModel.OrderComboBoxSelectChange.Execute(null);

            Assert.Equal(new[] { "type", "draw", "FirType:1/0", "draw", "Order:1/2" }, calls);
        }

        /// <summary>
        /// Delay panel: the device's scale value becomes milliseconds (0.01 ms steps below 50 ms, whole ms above) and
        /// back, and a delay in ms becomes metres and feet at the sound speed and back.
        /// </summary>
        [Fact]
        public void DelayConvertsBetweenScaleMsMetresAndFeet()
        {
            DelayedDataModel model = new DelayedDataModel();

            Assert.Equal(12.34, model.ScaleValueToDisplayValue_Ms(1234), 9);
            Assert.Equal(120, model.ScaleValueToDisplayValue_Ms(5070), 9);
            Assert.Equal(5070, model.DisplayValueToScaleValue_Ms(120), 9);
            Assert.Equal(3.4365, model.DisplayValueMsToM(10), 9);
            Assert.Equal(10, model.DisplayValueMToMS(model.DisplayValueMsToM(10)), 9);
            Assert.Equal(10, model.DisplayValueFtToMS(model.DisplayValueMsToFt(10)), 6);
        }
    }
}
