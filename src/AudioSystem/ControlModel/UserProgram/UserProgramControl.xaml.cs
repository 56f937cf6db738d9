/*
 * Shows the 30 stored presets as list rows, each name decoded from a 25-byte slot in the shared
 * DataCollection.userName table. The current row is mirrored into DataCollection.selectIndex,
 * which the rename path and the owner read. Save, Load, Import and Export only call Actions that
 * the owner assigns. Rename opens a modal window whose callback writes the new name into the
 * table, sends a User_NameSet frame and updates the row. When DataCollection.updateUserName fires,
 * all rows are decoded again from the table.
 */
using AudioSystem.Data;
using AudioSystem.Windows;
using MyCommonFiles.MyCommunication;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace AudioSystem.ControlModel.UserProgram
{
    /// <summary>
    /// UserProgramControl.xaml 的互動邏輯
    /// </summary>
    public partial class UserProgramControl : UserControl
    {
        /// <summary>
        /// Save, Load and Import hand over this control so the handler can reach it, while Export
        /// passes nothing; an unassigned Action makes its button do nothing.
        /// </summary>
        public Action<UserProgramControl> UserProgramSaveAction;
        public Action<UserProgramControl> UserProgramLoadAction;
        public Action<UserProgramControl> UserProgramImportAction;
        public Action UserProgramExportAction;
        //==============================================================================
        public UserProgramControl()
        {
            // InitializeComponent must run first, because InitWindow uses listUser and the
            // ListBoxItemStyle1 resource from the XAML. The constructor then points the rename
            // window's static callback and DataCollection.updateUserName at this instance.
            InitializeComponent();
            //初始化
            InitWindow();
            //改名窗口的事件
            RenameWindow.reNameItemText = updateUserNameItemEvent;
            //總名字更新同時刷新
            DataCollection.updateUserName = updateUserNameAllItemEvent;
        }

        /// <summary>
        /// 初始化listBox 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on Loaded because templates are applied by then. Each FindName result is
            // null-checked, so a template missing any named part keeps its default look and raises
            // no error.
            ListBox listbox = sender as ListBox;
            // 尝试从可视树中获取ScrollViewer
            ScrollViewer scrollViewer = listbox.Template.FindName("scrollViewer", listbox) as ScrollViewer;
            if (scrollViewer != null)
            {
                // 找到滚动条
                var scrollBar = scrollViewer.Template.FindName("PART_VerticalScrollBar", scrollViewer)
                                    as WPFUserControls.WPFUserControl.UserScrollBar.ChangeableScrollBar;

                if (scrollBar != null)
                {
                    scrollBar.IsNoButton = false;
                    scrollBar.Width = 18;
                    scrollBar.Margin = new Thickness(0, 0, 0, 1);
                    scrollBar.Padding = new Thickness(2, 0, 2, 0);
                    scrollBar.Background = new SolidColorBrush(Color.FromRgb(37, 39, 43));
                    // 选择 ScrollBar 中的滑块
                    var thumb = scrollBar.Template.FindName("verticalThumb", scrollBar) as System.Windows.Controls.Primitives.Thumb;
                    if (thumb != null)
                    {
                        // 设置圆角半径
                        WPFUserControls.AssistFile.ThumbAssist.SetCornerRadius(thumb, new CornerRadius(4));
                        thumb.Margin = new Thickness(5, 0, 5, 0);
                        // 选择滑块的内部UI元素

                        // 确保borderThumb是一个Border类型的引用
                        var borderThumb = thumb.Template.FindName("borderThumb", thumb) as Border;
                        if (borderThumb != null)
                        {
                            // 设置不透明度
                            borderThumb.Opacity = 1;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWindow()
        {
            // Builds all 30 rows up front. Tag holds the 1-based preset number, so row index 0
            // gets Tag "1".
            List<ListBoxItem> list = new List<ListBoxItem>();
            string userString = null;
            // One buffer is reused for every row; all 25 bytes are overwritten each pass, so
            // nothing carries over from the previous name.
            byte[] bytes = new byte[25];
            for (int i = 0; i < 30; i++)
            {
                //初始化一行的UI样式
                ListBoxItem item = new ListBoxItem();
                item.Height = 27;
                item.Tag = (i + 1).ToString();
                for (int j = 0; j < 25; j++)
                {
                    bytes[j] = DataCollection.userName[i, j];
                }
                // All 25 bytes are decoded, so a name shorter than the slot keeps trailing NUL
                // characters, for example "Main" plus 21 NULs.
                userString = Encoding.UTF8.GetString(bytes);
                item.Content = userString;
                item.Foreground = Brushes.White;
                item.FontSize = 13;
                item.BorderThickness = new Thickness(0);
                item.HorizontalContentAlignment = HorizontalAlignment.Center;
                item.VerticalContentAlignment = VerticalAlignment.Center;
                item.Background = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 1);
                item.BorderBrush = new SolidColorBrush(Color.FromRgb(123, 125, 133));
                item.Style = (Style)Resources["ListBoxItemStyle1"];
                list.Add(item);
            }
            // WPF rejects ItemsSource while Items still holds entries, so the list is cleared
            // first. After this, rows can only be reached through ItemsSource.
            listUser.Items.Clear();
            listUser.ItemsSource = list;
            //判断如果初始值存在
            if (listUser.Items.Count > 0)
            {
                //就显示第一行的值
                listUser.SelectedIndex = 0;
                //更新选择的值
                DataCollection.selectIndex = listUser.SelectedIndex;
            }

        }
        /// <summary>
        /// 改变userlist选择
        /// </summary>
        public void ChangeListBlock()
        {
            // Selects the row for the device's current user_ID, so a user_ID of 4 selects the
            // fifth row (Tag "5"), and stores that index for later renames.
            this.listUser.SelectedIndex = (int)DataCollection.GetInstance().systemSate.user_ID;
            DataCollection.selectIndex = this.listUser.SelectedIndex;
        }
        /// <summary>
        /// listBox选择的值改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void listUser_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the shared index equal to the selected row. The rename callback writes to
            // whichever slot this names.
            DataCollection.selectIndex = listUser.SelectedIndex;
        }
        //=================================================================
        /// <summary>
        /// 保存按钮被按下 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The owner reads whatever it needs from the control passed in; this control does no
            // saving itself.
            this.UserProgramSaveAction?.Invoke(this);
        }
        /// <summary>
        /// 加载按钮被按下 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnLoad_Click(object sender, RoutedEventArgs e)
        {
            this.UserProgramLoadAction?.Invoke(this);
        }
        /// <summary>
        /// 导入按钮被按下 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            this.UserProgramImportAction?.Invoke(this);
        }
        /// <summary>
        /// 导出按钮被按下 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            this.UserProgramExportAction?.Invoke();
        }
        /// <summary>
        /// 重命名按钮被按下 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnRename_Click(object sender, RoutedEventArgs e)
        {
            // The static callback is set again before the dialog opens, so the rename goes to this
            // instance. ShowDialog blocks until the window closes.
            RenameWindow renameWindow = new RenameWindow();
            RenameWindow.reNameItemText = updateUserNameItemEvent;
            renameWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            renameWindow.ShowDialog();
        }
        /// <summary>
        /// 重命名 回传事件
        /// </summary>
        /// <param name="name">name</param>
        private void updateUserNameItemEvent(string name)
        {
            // Builds the frame header from the system state, marked as a parameter write of type
            // User_NameSet on channel 0 for the selected user slot.
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            user_State.channel_Type = Channel_Type.Param;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            user_State.channel_ID = 0;
            user_State.dataFrame_Type = DataFrame_Type.User_NameSet;
            user_State.user_ID = (byte)DataCollection.selectIndex;
            // The name is UTF-8 encoded into a fixed 25-byte slot: "Stage" fills 5 bytes followed
            // by 20 zeros, and a 30-byte encoding keeps only its first 25 bytes.
            byte[] userBytes = new byte[25];
            byte[] newName = Encoding.UTF8.GetBytes(name);
            for (int i = 0; i < 25; i++)
            {
                if (i < newName.Length)
                {
                    userBytes[i] = newName[i];
                }
                else
                {
                    userBytes[i] = (byte)0;
                }
                // The shared table is updated in the same loop, so the stored slot matches the
                // bytes that are sent.
                DataCollection.userName[DataCollection.selectIndex, i] = userBytes[i];
            }
            // The padded 25-byte slot is what gets queued to the device, not the raw encoded name.
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(userBytes, user_State);
            // The row update is queued on the UI thread through BeginInvoke and runs after this
            // method returns.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                (listUser.Items[DataCollection.selectIndex] as ListBoxItem).Content = name.ToString();
            }), null);
        }
        /// <summary>
        /// 更新全部重命区的数据
        /// </summary>
        private void updateUserNameAllItemEvent()
        {
            // May be raised from outside the UI thread through DataCollection.updateUserName, so
            // the refresh is marshalled with BeginInvoke. It expects 30 rows to already exist from
            // InitWindow.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                string userString = null;
                byte[] bytes = new byte[25];
                for (int i = 0; i < 30; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        bytes[j] = DataCollection.userName[i, j];
                    }

                    // Decodes each slot exactly as InitWindow does, so trailing zero bytes stay in
                    // the shown text.
                    userString = Encoding.UTF8.GetString(bytes);
                    ((listUser.Items[i] as ListBoxItem).Content) = userString.ToString();
                }
            }), null);
        }
    }
}
