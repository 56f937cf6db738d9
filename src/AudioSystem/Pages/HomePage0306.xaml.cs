/*
 * Builds a WPF page with three input-channel option rows and six output-channel option rows, and
 * turns a click on a processing block in any row into a page index passed to a host callback. Each
 * row's view model gets a SwitchPageAction that points back at InputSwitchPage or
 * OutputSwitchPage. Those methods map the block name to an index and raise InputSwitchPageAction
 * or OutputSwitchPageAction with "In" or "Out", the channel and that index. GetInputLinkGroup and
 * GetOutputLinkGroup rewrite the shared link flags in the DataCollection singleton so that every
 * row sharing the chosen row's LinkGroup is flagged.
 */
using AudioSystem.ControlModel.InputOptions;
using AudioSystem.ControlModel.OutputOptions;
using AudioSystem.Data;
using System;

using System.Windows.Controls;


namespace AudioSystem.Pages
{
    /// <summary>
    /// Interaction logic for HomePage0306.xaml
    /// </summary>
    public partial class HomePage0306 : Page
    {
        /// <summary>
        /// Assigned by the host; receives the direction tag, the channel id and the page index.
        /// While it is null, clicks on input blocks do nothing.
        /// </summary>
        public Action<string, int, int> InputSwitchPageAction;
        public Action<string, int, int> OutputSwitchPageAction;


        public HomePage0306()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it adds children to stackPanelInPut and
            // stackPanelOutPut, which come from the XAML.
            InitPage();
        }

        public void InitPage()
        {
            #region 输入通道 
            for (int i = 0; i < 3; i++)
            {
                // The loop index i is passed as the channel id, so rows 0 to 2 report channels 0
                // to 2.
                InOptionsControl inSignalPath = new InOptionsControl(i, 4);
                inSignalPath.Name = "Input" + i.ToString();

                inSignalPath.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                inSignalPath.VerticalAlignment = System.Windows.VerticalAlignment.Center;

                inSignalPath.Width = 632;
                inSignalPath.Height = 77;

                // A -1 margin on each edge shared with another row makes neighbouring rows
                // overlap. The first row has it only at the bottom, the last only at the top, and
                // the middle row on both edges.
                if (i == 0)
                {
                    inSignalPath.Margin = new System.Windows.Thickness(0, 0, 0, -1);
                }
                else if (i == 3 - 1)
                {
                    inSignalPath.Margin = new System.Windows.Thickness(0, -1, 0, 0);

                }
                else
                {
                    inSignalPath.Margin = new System.Windows.Thickness(0, -1, 0, -1);

                }

                // Clicks inside the row come back here carrying the row's channel id and the
                // clicked block's name.
                inSignalPath.inputOptionsViewlModel.SwitchPageAction = InputSwitchPage;

                this.stackPanelInPut.Children.Add(inSignalPath);

            }

            #endregion

            #region 输出通道
            for (int i = 0; i < 6; i++)
            {
                OutOptionsControl outSignalPath = new OutOptionsControl(i, 8);
                outSignalPath.Name = "Output" + i.ToString();

                outSignalPath.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                outSignalPath.VerticalAlignment = System.Windows.VerticalAlignment.Center;

                outSignalPath.Width = 500;
                outSignalPath.Height = 77;
                if (i == 0)
                {
                    outSignalPath.Margin = new System.Windows.Thickness(0, 0, 0, -1);
                }
                else if (i == 6 - 1)
                {
                    outSignalPath.Margin = new System.Windows.Thickness(0, -1, 0, 0);

                }
                else
                {
                    outSignalPath.Margin = new System.Windows.Thickness(0, -1, 0, -1);

                }

                // Output rows report through OutputSwitchPage, so they raise
                // OutputSwitchPageAction instead of the input callback.
                outSignalPath.outOptionsViewModel.SwitchPageAction = OutputSwitchPage;
                this.stackPanelOutPut.Children.Add(outSignalPath);

            }
            #endregion
        }

        /// <summary>
        /// Page indices follow the order of the cases. For example, "Reverb" gives 3. Any unmatched
        /// name, such as the output-only "Limiter", keeps the default 0, the same as "InputSource".
        /// </summary>
        public void InputSwitchPage(int channelId, String controlName)
        {
            int pageId = 0;
            switch (controlName)
            {
                case "InputSource":
                    pageId = 0;
                    break;
                case "Expender":
                    pageId = 1;
                    break;
                case "Delayed":
                    pageId = 2;
                    break;
                case "Reverb":
                    pageId = 3;
                    break;
                case "Equalizer":
                    pageId = 4;
                    break;
                case "DynamicEQ":
                    pageId = 5;
                    break;
                case "Xover":
                    pageId = 6;
                    break;
                case "Compressor":
                    pageId = 7;
                    break;
                case "FIR":
                    pageId = 8;
                    break;
                case "FreqShifter":
                    pageId = 9;
                    break;
                case "AEQ":
                    pageId = 10;
                    break;
            }

            InputSwitchPageAction?.Invoke("In", channelId, pageId);
        }

        /// <summary>
        /// Uses its own numbering, so "Delayed" is 0 here but 2 on the input side. Unmatched names,
        /// such as "Reverb", fall back to 0.
        /// </summary>
        public void OutputSwitchPage(int channelId, String controlName)
        {
            int pageId = 0;
            switch (controlName)
            {
                case "Delayed":
                    pageId = 0;
                    break;
                case "Equalizer":
                    pageId = 1;
                    break;
                case "Xover":
                    pageId = 2;
                    break;
                case "FIR":
                    pageId = 3;
                    break;
                case "Limiter":
                    pageId = 4;
                    break;
                case "AEQ":
                    pageId = 5;
                    break;
            }
            OutputSwitchPageAction?.Invoke("Out", channelId, pageId);
        }

        /// <summary>
        /// Clears every flag first so that flags from an earlier call don't linger. It then flags
        /// each row whose LinkGroup equals the chosen row's, and the chosen row always matches
        /// itself. With LinkGroup values 1, 2, 1 and currentIndex 0, the flags become true, false,
        /// true. currentIndex must be a valid row index.
        /// </summary>
        public void GetInputLinkGroup(byte currentIndex)
        {

            for (int i = 0; i < DataCollection.GetInstance().linkInGroup.Length; i++)
            {
                DataCollection.GetInstance().linkInGroup[i] = false;
            }

            int inChildrenCount = stackPanelInPut.Children.Count;

            InOptionsControl current = stackPanelInPut.Children[currentIndex] as InOptionsControl;

            for (int i = 0; i < inChildrenCount; i++)
            {
                InOptionsControl inOption = stackPanelInPut.Children[i] as InOptionsControl;
                if (current.inputOptionsViewlModel.InputOptionsDataModel.LinkGroup == inOption.inputOptionsViewlModel.InputOptionsDataModel.LinkGroup)
                {
                    DataCollection.GetInstance().linkInGroup[i] = true;
                }

            }
        }

        /// <summary>
        /// Works like GetInputLinkGroup over the six output rows, writing into linkOutGroup. With
        /// LinkGroup values 0, 0, 1, 1, 1, 2 and currentIndex 3, rows 2, 3 and 4 are flagged.
        /// </summary>
        public void GetOutputLinkGroup(byte currentIndex)
        {
            for (int i = 0; i < DataCollection.GetInstance().linkOutGroup.Length; i++)
            {
                DataCollection.GetInstance().linkOutGroup[i] = false;
            }
            int outChildrenCount = stackPanelOutPut.Children.Count;
            OutOptionsControl current = stackPanelOutPut.Children[currentIndex] as OutOptionsControl;
            for (int i = 0; i < outChildrenCount; i++)
            {
                OutOptionsControl inOption = stackPanelOutPut.Children[i] as OutOptionsControl;
                if (current.outOptionsViewModel.OutOptionsDataModel.LinkGroup == inOption.outOptionsViewModel.OutOptionsDataModel.LinkGroup)
                {
                    DataCollection.GetInstance().linkOutGroup[i] = true;
                }

            }
        }

    }
}
