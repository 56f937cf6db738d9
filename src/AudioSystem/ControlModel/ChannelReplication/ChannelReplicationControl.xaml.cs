/*
 * Lets the user pick a source and a target channel, for inputs and for outputs, and hands the copy
 * itself to whoever assigned ChannelCopyAction. The constructor fills both source lists; the
 * initial SelectedIndex = 0 raises SelectionChanged, which builds the matching target list without
 * the source channel. Each later source change rebuilds that target list. Each copy button invokes
 * the delegate with "In" or "Out" and this control, then steps the target selection forward, so
 * repeated clicks copy the source to one channel after another. Item labels come from resource
 * keys such as btnInput1, and their style comes from the shared combo box style dictionary.
 */
using AudioSystem.Data;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;

namespace AudioSystem.ControlModel.ChannelReplication
{
    /// <summary>
    /// ChannelReplicationControl.xaml 的交互逻辑
    /// </summary>
    public partial class ChannelReplicationControl : UserControl
    {
        /// <summary>
        /// Replication执行委托
        /// </summary>
        public Action<string, ChannelReplicationControl> ChannelCopyAction;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ChannelReplicationControl()
        {
            // InitializeComponent must run first: it creates the combo boxes and wires their
            // SelectionChanged handlers, which LoadComboBoxSource relies on to fill the target
            // lists.
            InitializeComponent();
            LoadComboBoxSource();
        }
        /// <summary>
        /// ComBox加载设置边框样式与阴影区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs as each combo box loads and looks up parts of its template by name; a lookup
            // yields null when the template lacks that part, and that adjustment is then skipped.
            ComboBox combox = sender as ComboBox;
            //设置下拉ComBox区域阴影
            Microsoft.Windows.Themes.SystemDropShadowChrome systemDropShadowChrome = combox.Template.FindName("shadow", combox) as Microsoft.Windows.Themes.SystemDropShadowChrome;
            if (systemDropShadowChrome != null)
            {
                // Width and MinWidth are both 96, the same width given to the drop-down border
                // below.
                systemDropShadowChrome.MinWidth = 96;
                systemDropShadowChrome.Width = 96;
            }
            //设置ComBox下拉边框背景
            Border dropDownBorder = combox.Template.FindName("dropDownBorder", combox) as Border;
            if (dropDownBorder != null)
            {
                dropDownBorder.Width = 96;
                dropDownBorder.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MediumDropBack.png", UriKind.Absolute)) };

                // The toggle button style is replaced only when the drop-down border was found.
                // The dictionary is loaded again from its pack URI on every Loaded call.
                ResourceDictionary resourceDictionary = new ResourceDictionary() { Source = new Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute) };
                ToggleButton toggleButton = combox.Template.FindName("toggleButton", combox) as ToggleButton;
                if (toggleButton != null)
                {
                    toggleButton.Style = (Style)resourceDictionary["ComboBoxSystemToggleButton"];
                }
            }
        }
        /// <summary>
        /// 加载ComBox初始化下拉框
        /// </summary>
        public void LoadComboBoxSource()
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary() { Source = new Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute) };

            int inMaxChNumber = 0;
            int outMaxChNumber = 0;

            // Channel counts are read from DataCollection each time the lists are built; a count
            // of zero or less leaves the matching list empty.
            inMaxChNumber = DataCollection.GetProjectInfo("InMaxChNum");//获取输入
            outMaxChNumber = DataCollection.GetProjectInfo("OutMaxChNum");//获取输出

            cbxSoruceIn.Items.Clear();
            for (int i = 0; i < inMaxChNumber; i++)
            {
                ComboBoxItem comboBoxItem = new ComboBoxItem();
                comboBoxItem.FontSize = 13;
                comboBoxItem.BorderThickness = new Thickness(0);
                comboBoxItem.ClipToBounds = true;
                comboBoxItem.Height = 30;
                comboBoxItem.VerticalContentAlignment = VerticalAlignment.Center;
                comboBoxItem.Padding = new Thickness(10, 0, 0, 0);
                comboBoxItem.Style = (Style)resourceDictionary["ComboBoxItemSystemStyle"];
                // Item text is bound to a one-based resource key, so index 0 shows the resource
                // btnInput1, and the label updates if that resource changes.
                string resourceName = "btnInput" + (i + 1).ToString();
                comboBoxItem.SetResourceReference(ContentProperty, resourceName);
                cbxSoruceIn.Items.Add(comboBoxItem);

            }
            // Moving the selection to 0 after the clear raises SelectionChanged when the list has
            // items, and that handler builds cbxTargetIn.
            cbxSoruceIn.SelectedIndex = 0;

            cbxSoruceOut.Items.Clear();
            for (int i = 0; i < outMaxChNumber; i++)
            {
                ComboBoxItem comboBoxItem = new ComboBoxItem();
                comboBoxItem.FontSize = 13;
                comboBoxItem.BorderThickness = new Thickness(0);
                comboBoxItem.ClipToBounds = true;
                comboBoxItem.Height = 30;
                comboBoxItem.VerticalContentAlignment = VerticalAlignment.Center;
                comboBoxItem.Padding = new Thickness(10, 0, 0, 0);
                string resourceName = "btnOutput" + (i + 1).ToString();
                comboBoxItem.SetResourceReference(ContentProperty, resourceName);
                comboBoxItem.Style = (Style)resourceDictionary["ComboBoxItemSystemStyle"];
                cbxSoruceOut.Items.Add(comboBoxItem);

            }
            cbxSoruceOut.SelectedIndex = 0;
        }
        /// <summary>
        /// 源ComboBox选项改变时，对应的In或Out目标ComboBox做相应的改变操作
        /// </summary>
        /// <param name="isOutOrIn">传入参数区分要改变的是Input或是Out的数据</param>
        public void LoadComboBoxTarget(string isOutOrIn)
        {
            // Rebuilds one target list from scratch. isOutOrIn must be exactly "In" or "Out"; any
            // other value changes no list.
            ResourceDictionary resourceDictionary = new ResourceDictionary() { Source = new Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute) };
            //改变源In去改变目标In
            if (isOutOrIn == "In")
            {
                //目标通道=Target（输入）=（输入）总数量
                int inMaxChNumber = 0;
                //改变In的选项
                inMaxChNumber = DataCollection.GetProjectInfo("InMaxChNum");
                cbxTargetIn.Items.Clear();
                for (int i = 0; i < inMaxChNumber; i++)
                {
                    //判断目标通道与源通道是否一致下一个循环
                    if (cbxSoruceIn.SelectedIndex == i)
                    {
                        // The source channel is skipped, so target positions shift past it. With 8
                        // inputs and source index 2, the targets are Input1, Input2, Input4 …
                        // Input8, and target index 2 means Input4.
                        continue;
                    }
                    ComboBoxItem comboBoxItem = new ComboBoxItem();
                    // The item name keeps the zero-based channel number (input3 for Input4 in that
                    // example), which stays correct even though the item's position in the list is
                    // shifted.
                    comboBoxItem.Name = "input" + i.ToString();
                    comboBoxItem.FontSize = 13;
                    comboBoxItem.BorderThickness = new Thickness(0);
                    comboBoxItem.ClipToBounds = true;
                    comboBoxItem.Height = 30;
                    comboBoxItem.VerticalContentAlignment = VerticalAlignment.Center;
                    comboBoxItem.Padding = new Thickness(10, 0, 0, 0);

                    string resourceName = "btnInput" + (i + 1).ToString();
                    comboBoxItem.Style = (Style)resourceDictionary["ComboBoxItemSystemStyle"];
                    comboBoxItem.SetResourceReference(ContentProperty, resourceName);
                    cbxTargetIn.Items.Add(comboBoxItem);
                }
                // The first remaining channel is preselected, so after any source change the
                // target resets to the lowest other channel.
                cbxTargetIn.SelectedIndex = 0;
            }
            //改变源Out去改变目标Out
            else if (isOutOrIn == "Out")
            {
                //目标通道=Target（输出）=（输出）总数量
                int outMaxChNumber = 0;
                outMaxChNumber = DataCollection.GetProjectInfo("OutMaxChNum");
                //改变Out的选项
                cbxTargetOut.Items.Clear();
                for (int i = 0; i < outMaxChNumber; i++)
                {
                    //判断目标通道与源通道是否一致下一个循环
                    if (cbxSoruceOut.SelectedIndex == i)
                    {
                        // Output targets follow the same skip rule as inputs, with item names
                        // output0, output1 and so on.
                        continue;
                    }
                    ComboBoxItem comboBoxItem = new ComboBoxItem();
                    comboBoxItem.Name = "output" + i.ToString();
                    comboBoxItem.FontSize = 13;
                    comboBoxItem.BorderThickness = new Thickness(0);
                    comboBoxItem.ClipToBounds = true;
                    comboBoxItem.Height = 30;
                    comboBoxItem.VerticalContentAlignment = VerticalAlignment.Center;
                    comboBoxItem.Padding = new Thickness(10, 0, 0, 0);

                    string resourceName = "btnOutput" + (i + 1).ToString();
                    comboBoxItem.Style = (Style)resourceDictionary["ComboBoxItemSystemStyle"];
                    comboBoxItem.SetResourceReference(ContentProperty, resourceName);
                    cbxTargetOut.Items.Add(comboBoxItem);
                }
                cbxTargetOut.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 繫结至SelectionChange函数改变Combox时区分In或Out调用对应的函数操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the two source combo boxes are told apart, by their x:Name. The target boxes
            // have no SelectionChanged handler, so choosing a target rebuilds nothing.
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.Name == "cbxSoruceIn")
            {
                LoadComboBoxTarget("In");
            }
            else if (comboBox.Name == "cbxSoruceOut")
            {
                LoadComboBoxTarget("Out");
            }
        }
        /// <summary>
        /// 复制源context有作用域，向上层展示，单独构成一个事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            WPFUserControls.WPFUserControl.UserButton.ScreenButton button = sender as WPFUserControls.WPFUserControl.UserButton.ScreenButton;
            if (button.Name == "btnCopyIn")
            {
                // ChannelCopyAction must be assigned before the button is clicked, since it is
                // invoked without a null check. It runs before the target advances, so the handler
                // sees the target the user chose.
                ChannelCopyAction("In", this);

                int itemCount = cbxTargetIn.Items.Count;
                int selectIndex = cbxTargetIn.SelectedIndex;
                // Advances with wrap-around: with 7 targets, index 6 goes to 0 and index 2 goes to
                // 3.
                if (selectIndex == itemCount - 1)              //当最后一个选择后选择地一个            
                    selectIndex = 0;            
                else if (selectIndex < itemCount)       //自动切换选项            
                    selectIndex = selectIndex + 1;  
                // Setting SelectedIndex only moves the target selection; no handler runs for it,
                // so no further copy happens.
                cbxTargetIn.SelectedIndex = selectIndex;
            }
            else if (button.Name == "btnCopyOut")
            {
                // The output copy follows the same order: invoke the delegate with "Out", then
                // step cbxTargetOut forward with the same wrap-around.
                ChannelCopyAction("Out",this);

                int itemCount = cbxTargetOut.Items.Count;
                int selectIndex = cbxTargetOut.SelectedIndex;
                if (selectIndex == itemCount - 1)              //当最后一个选择后选择地一个
                    selectIndex = 0;
                else if (selectIndex < itemCount)       //自动切换选项           
                    selectIndex = selectIndex + 1;              
                cbxTargetOut.SelectedIndex = selectIndex;
            }
            
        }
    }
}
