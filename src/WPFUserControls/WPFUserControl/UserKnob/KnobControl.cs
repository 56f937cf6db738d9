/*
 * A turnable knob. Pressing the left button captures the mouse, and each move turns the pointer
 * position, measured from the control's centre, into an angle clipped to MinAngle..MaxAngle and
 * written to CurrentAngle. The change callback copies the angle into a RotateTransform shared with
 * the template's pointer and, once the control is loaded, runs Command. Releasing the button ends
 * the drag and runs MouseUpCommand. The dragging flag is the state the mouse handlers share; it is
 * also cleared whenever mouse capture is lost.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace WPFUserControls.WPFUserControl.UserKnob
{
    /// <summary>
    /// 旋钮：按住鼠标拖动转动，角度 CurrentAngle 以正上方为 0、顺时针为正，拖动时限制在 MinAngle..MaxAngle 内。
    /// 模板部件：FrameworkElement "PART_Pointer"（随角度绕自身中心旋转的指针）。
    /// CurrentAngle 每次改变，控件已加载时执行 Command；拖动结束（松开鼠标）时执行 MouseUpCommand。
    /// 两个命令的参数都是 CommandParameter，未设则为本控件；CanExecute 为 false 时不执行。
    /// </summary>
    public class KnobControl : Control
    {
        private FrameworkElement pointer;
        /// <summary>
        /// Created with the control, so an angle set before the template applies is kept and shown
        /// once the pointer part is found.
        /// </summary>
        private readonly RotateTransform rotate = new RotateTransform();
        /// <summary>
        /// True from a successful capture until release or loss of capture; mouse moves are ignored
        /// while it is false.
        /// </summary>
        private bool dragging;

        static KnobControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(KnobControl), new FrameworkPropertyMetadata(typeof(KnobControl)));
        }

        public static readonly DependencyProperty CurrentAngleProperty =
            DependencyProperty.Register("CurrentAngle", typeof(double), typeof(KnobControl),
                new FrameworkPropertyMetadata(-135.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCurrentAngleChanged));

        public static readonly DependencyProperty MinAngleProperty =
            DependencyProperty.Register("MinAngle", typeof(double), typeof(KnobControl), new PropertyMetadata(-135.0));

        public static readonly DependencyProperty MaxAngleProperty =
            DependencyProperty.Register("MaxAngle", typeof(double), typeof(KnobControl), new PropertyMetadata(135.0));

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(KnobControl), new PropertyMetadata(null));

        public static readonly DependencyProperty MouseUpCommandProperty =
            DependencyProperty.Register("MouseUpCommand", typeof(ICommand), typeof(KnobControl), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(KnobControl), new PropertyMetadata(null));

        /// <summary>
        /// 当前角度
        /// </summary>
        public double CurrentAngle
        {
            get { return (double)GetValue(CurrentAngleProperty); }
            set { SetValue(CurrentAngleProperty, value); }
        }

        public double MinAngle
        {
            get { return (double)GetValue(MinAngleProperty); }
            set { SetValue(MinAngleProperty, value); }
        }

        public double MaxAngle
        {
            get { return (double)GetValue(MaxAngleProperty); }
            set { SetValue(MaxAngleProperty, value); }
        }

        /// <summary>
        /// 角度改变时执行
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// 拖动结束时执行
        /// </summary>
        public ICommand MouseUpCommand
        {
            get { return (ICommand)GetValue(MouseUpCommandProperty); }
            set { SetValue(MouseUpCommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            pointer = GetTemplateChild("PART_Pointer") as FrameworkElement;
            if (pointer != null)
            {
                // Rotates about the pointer's own centre instead of its top-left corner.
                pointer.RenderTransformOrigin = new Point(0.5, 0.5);
                pointer.RenderTransform = rotate;
            }
            // Brings the transform in line with an angle set before the template existed, even
            // when there is no pointer part.
            rotate.Angle = CurrentAngle;
        }

        #region 拖动
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // Drags only start if capture succeeds, so moves outside the control keep arriving
            // while the button is held.
            if (CaptureMouse())
            {
                dragging = true;
                TurnTo(e.GetPosition(this));
                e.Handled = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                TurnTo(e.GetPosition(this));
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (dragging)
            {
                dragging = false;
                ReleaseMouseCapture();
                // Runs only when a drag was in progress, so a button release that started
                // elsewhere does not fire MouseUpCommand.
                Execute(MouseUpCommand);
                e.Handled = true;
            }
        }

        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            base.OnLostMouseCapture(e);
            // Also runs after ReleaseMouseCapture above, and when capture is taken away, so later
            // moves no longer turn the knob.
            dragging = false;
        }

        /// <summary>
        /// 把鼠标位置换成角度（正上方为 0，顺时针为正），落在可转范围外时取较近的一端
        /// </summary>
        private void TurnTo(Point position)
        {
            double dx = position.X - ActualWidth / 2;
            double dy = position.Y - ActualHeight / 2;
            // The exact centre has no direction, so the angle is left as it is instead of jumping
            // to Atan2(0,0).
            if (dx == 0 && dy == 0)
            {
                return;
            }
            // Screen Y grows downward, so Atan2(dx, -dy) measures clockwise from straight up.
            // Right of centre (dx=10, dy=0) gives 90, below gives 180, and left gives -90.
            double angle = Math.Atan2(dx, -dy) * 180 / Math.PI;
            //换到 MinAngle..MinAngle+360 之间
            angle = MinAngle + ((angle - MinAngle) % 360 + 360) % 360;
            // After the wrap into MinAngle..MinAngle+360, a value above MaxAngle lies in the dead
            // zone. With -135..135, a raw -160 wraps to 200; 200-135=65 is farther than
            // 225-200=25, so the angle becomes MinAngle. A raw 170 gives 35 against 55 and becomes
            // MaxAngle. On a tie, MinAngle wins.
            if (angle > MaxAngle)
            {
                angle = (angle - MaxAngle < MinAngle + 360 - angle) ? MaxAngle : MinAngle;
            }
            if (angle != CurrentAngle)
            {
                // Goes through the property, so OnCurrentAngleChanged runs and executes Command
                // for each changed step of a drag.
                CurrentAngle = angle;
            }
        }
        #endregion

        private static void OnCurrentAngleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KnobControl knob = (KnobControl)d;
            // Updates the pointer whether or not the control is loaded, so the initial and bound
            // values are drawn.
            knob.rotate.Angle = knob.CurrentAngle;
            //控件未加载（构造、初始化绑定时）不执行命令
            if (knob.IsLoaded)
            {
                // Runs on every angle change while loaded, which can be many times during one
                // drag, while MouseUpCommand runs once when the drag ends.
                knob.Execute(knob.Command);
            }
        }

        private void Execute(ICommand command)
        {
            if (command == null)
            {
                return;
            }
            // Falls back to the knob itself so a handler can read CurrentAngle from the parameter.
            object parameter = CommandParameter ?? this;
            if (command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }
    }
}
