/*
 * A numeric spin box: its template supplies a text box and up and down buttons, which are found by
 * name when the template applies and wired to step or commit handlers. Steps and typed input both
 * go through Limit to clamp to MinValue..MaxValue before Value is written. OnValueChanged then
 * refreshes the text, pushes user changes to the binding source, raises CurrentValueChange and,
 * once the control is loaded, runs Command. The private flags stepping and userChange are set only
 * around those writes, so the callback can tell a step or user edit from a change by code or
 * binding.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace WPFUserControls.WPFUserControl.UserNumericUpDown
{
    /// <summary>
    /// 数值上下调节框。模板部件：TextBox "textBox"，Button "upButton"、"downButton"。
    /// 上下按钮（或上下方向键）按 Increment 步进，输入后回车/失去焦点提交；都限制在 MinValue..MaxValue 内。
    /// Value（= CurrentValue）每次改变都引发路由事件 CurrentValueChange，控件已加载时再执行 Command
    /// （参数为 CommandParameter，未设则为本控件；CanExecute 为 false 时不执行）。
    /// OldText：步进时为改变前的值，其他改变（输入、代码、绑定）时为改变后的值。
    /// </summary>
    public class UserNumericUpDownControl : Control
    {
        private TextBox textBox;
        private Button upButton;
        private Button downButton;
        /// <summary>
        /// Set only while Step writes Value, so OnValueChanged keeps the before-step OldText
        /// instead of overwriting it.
        /// </summary>
        private bool stepping;
        /// <summary>
        /// Set while a step or committed input writes Value, telling OnValueChanged to push the new
        /// value to the binding source straight away.
        /// </summary>
        private bool userChange;

        static UserNumericUpDownControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(UserNumericUpDownControl), new FrameworkPropertyMetadata(typeof(UserNumericUpDownControl)));
        }

        #region 依赖属性
        /// <summary>
        /// Two-way by default, so steps write back without setting Mode. No coercion is registered,
        /// so code or a binding can set a value outside MinValue..MaxValue and it is kept as given.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double), typeof(UserNumericUpDownControl),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register("MinValue", typeof(double), typeof(UserNumericUpDownControl), new PropertyMetadata(0.0));

        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register("MaxValue", typeof(double), typeof(UserNumericUpDownControl), new PropertyMetadata(100.0));

        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register("Increment", typeof(double), typeof(UserNumericUpDownControl), new PropertyMetadata(1.0));

        /// <summary>
        /// Changing the digit count only reformats the text; Value itself is not rounded.
        /// </summary>
        public static readonly DependencyProperty DecimalPlacesProperty =
            DependencyProperty.Register("DecimalPlaces", typeof(int), typeof(UserNumericUpDownControl), new PropertyMetadata(0, OnFormatChanged));

        public static readonly DependencyProperty MaxLengthProperty =
            DependencyProperty.Register("MaxLength", typeof(int), typeof(UserNumericUpDownControl), new PropertyMetadata(0));

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(UserNumericUpDownControl), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(UserNumericUpDownControl), new PropertyMetadata(null));

        /// <summary>
        /// Bubbles, so a parent element can handle CurrentValueChange for every spin box inside it.
        /// </summary>
        public static readonly RoutedEvent CurrentValueChangeEvent =
            EventManager.RegisterRoutedEvent("CurrentValueChange", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserNumericUpDownControl));
        #endregion

        #region 属性
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// 当前值（即 Value）
        /// </summary>
        public double CurrentValue
        {
            get { return Value; }
            set { Value = value; }
        }

        public double MinValue
        {
            get { return (double)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        public double MaxValue
        {
            get { return (double)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        /// <summary>
        /// 每次步进的大小
        /// </summary>
        public double Increment
        {
            get { return (double)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        /// <summary>
        /// 显示的小数位数
        /// </summary>
        public int DecimalPlaces
        {
            get { return (int)GetValue(DecimalPlacesProperty); }
            set { SetValue(DecimalPlacesProperty, value); }
        }

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// 上一次的值的文本，调用方用来判断是向上还是向下调节
        /// </summary>
        public string OldText { get; set; } = "";

        /// <summary>
        /// 标记本框是频率框（DEQAssemblyControl 的频率框设为 true），控件本身不按它改变行为
        /// </summary>
        public bool IsFreqFrame { get; set; }

        public event RoutedEventHandler CurrentValueChange
        {
            add { AddHandler(CurrentValueChangeEvent, value); }
            remove { RemoveHandler(CurrentValueChangeEvent, value); }
        }
        #endregion

        public override void OnApplyTemplate()
        {
            // Detaches from the previous template's parts first, so applying a template again
            // leaves no old parts wired and no double subscriptions.
            if (upButton != null) upButton.Click -= UpButton_Click;
            if (downButton != null) downButton.Click -= DownButton_Click;
            if (textBox != null)
            {
                textBox.PreviewKeyDown -= TextBox_KeyDown;
                textBox.LostKeyboardFocus -= TextBox_LostKeyboardFocus;
            }

            base.OnApplyTemplate();

            upButton = GetTemplateChild("upButton") as Button;
            downButton = GetTemplateChild("downButton") as Button;
            // A missing part stays null; the handlers and UpdateText check for null, so the
            // control still works with whatever parts exist.
            textBox = GetTemplateChild("textBox") as TextBox;

            if (upButton != null) upButton.Click += UpButton_Click;
            if (downButton != null) downButton.Click += DownButton_Click;
            if (textBox != null)
            {
                // PreviewKeyDown catches Enter and the arrow keys before the TextBox acts on them.
                textBox.PreviewKeyDown += TextBox_KeyDown;
                textBox.LostKeyboardFocus += TextBox_LostKeyboardFocus;
            }
            // Shows the current value in the newly found text box.
            UpdateText();
        }

        #region 调节
        private void UpButton_Click(object sender, RoutedEventArgs e)
        {
            Step(Increment);
        }

        private void DownButton_Click(object sender, RoutedEventArgs e)
        {
            Step(-Increment);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                CommitText();
                // Marked handled so the key press is not processed further.
                e.Handled = true;
            }
            else if (e.Key == Key.Up || e.Key == Key.Down)
            {
                Step(e.Key == Key.Up ? Increment : -Increment);
                e.Handled = true;
            }
        }

        private void TextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Losing focus also commits, so clicking elsewhere accepts the typed text.
            CommitText();
        }

        /// <summary>
        /// 按步长调节，限制在最小、最大值之间
        /// </summary>
        private void Step(double delta)
        {
            // Rounding to 10 places removes binary noise: 0.1 + 0.2 becomes 0.3 rather than
            // 0.30000000000000004. With Value 99.5, Increment 1 and MaxValue 100, 100.5 clamps to
            // 100. The next step gives 100 again and returns early with no events.
            double newValue = Limit(Math.Round(Value + delta, 10));
            if (newValue == Value)
            {
                return;
            }
            // Records the value before the step; the stepping flag stops the callback from
            // replacing it with the new value.
            OldText = Value.ToString();
            stepping = true;
            userChange = true;
            try
            {
                Value = newValue;
            }
            finally
            {
                stepping = false;
                userChange = false;
            }
        }

        /// <summary>
        /// 提交输入框中的文本；不是数字时恢复原来的显示
        /// </summary>
        private void CommitText()
        {
            //文本没有改动时不提交（显示的是按小数位数舍入后的值）
            if (textBox == null || textBox.Text == FormatValue())
            {
                return;
            }
            double newValue;
            // Tries the current culture first, then the invariant one. Where the comma is the
            // decimal separator, "1.5" fails the first parse, because Float excludes group
            // separators, and passes the second as 1.5.
            if (double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out newValue)
                || double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out newValue))
            {
                // Rounds to the shown digits, limited to 0..15 as Math.Round requires, and then
                // clamps. With DecimalPlaces 1, "3.14" becomes 3.1.
                newValue = Limit(Math.Round(newValue, Math.Max(0, Math.Min(15, DecimalPlaces))));
                // An equal value, or text that fails both parses, falls through to UpdateText,
                // which restores the formatted text. With DecimalPlaces 0, typing "5.0" over "5"
                // shows "5" again.
                if (newValue != Value)
                {
                    userChange = true;
                    try
                    {
                        Value = newValue;
                    }
                    finally
                    {
                        // The callback clears the flag too; this covers a callback that did not
                        // finish.
                        userChange = false;
                    }
                    return;
                }
            }
            UpdateText();
        }

        /// <summary>
        /// MaxValue is applied before MinValue, so if MinValue exceeds MaxValue the result is
        /// MinValue. With min 10, max 5 and input 7, the result is 5, then 10.
        /// </summary>
        private double Limit(double value)
        {
            if (value > MaxValue) value = MaxValue;
            if (value < MinValue) value = MinValue;
            return value;
        }
        #endregion

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UserNumericUpDownControl control = (UserNumericUpDownControl)d;
            if (!control.stepping)
            {
                // For changes that do not come from Step, OldText becomes the new value itself.
                control.OldText = control.Value.ToString();
            }
            control.UpdateText();
            //用户调节的值先写回绑定源，命令里读数据模型时已是新值
            if (control.userChange)
            {
                // Cleared here so only the first callback after the write counts as a user change.
                control.userChange = false;
                // Forces the write-back even when the binding's trigger would otherwise delay it.
                // The null-conditional skips this when Value is not bound.
                BindingOperations.GetBindingExpression(control, ValueProperty)?.UpdateSource();
            }
            // Raised for every change, whether or not the control is loaded, unlike Command below.
            control.RaiseEvent(new RoutedEventArgs(CurrentValueChangeEvent, control));

            //控件未加载（构造、初始化绑定时）不执行命令
            ICommand command = control.Command;
            if (command != null && control.IsLoaded)
            {
                // Falls back to the control so a handler can read Value and OldText from the
                // parameter.
                object parameter = control.CommandParameter ?? control;
                if (command.CanExecute(parameter))
                {
                    command.Execute(parameter);
                }
            }
        }

        private static void OnFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((UserNumericUpDownControl)d).UpdateText();
        }

        private void UpdateText()
        {
            if (textBox != null)
            {
                textBox.Text = FormatValue();
            }
        }

        private string FormatValue()
        {
            // "F" format in the current culture: with DecimalPlaces 2, a Value of 3.14159 shows as
            // "3.14". A negative count is treated as 0, and a count above 15 as 15.
            return Value.ToString("F" + Math.Max(0, Math.Min(15, DecimalPlaces)));
        }
    }
}
