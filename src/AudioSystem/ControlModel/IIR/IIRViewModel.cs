/*
 * View model for a filter panel with an HP section and an LP section. Each bound command routes to
 * a handler that reads the section ("HP" or "LP") and the parameter from fixed character positions
 * in the sending control's Name. The handler then writes the new value into the shared
 * IIRDataModel. After that it raises the public Action fields so the view can update linked
 * controls, redraw the curve and send the value. Section codes are 100 for HP and 200 for LP, and
 * the view's callbacks receive these numbers.
 */
using AudioSystem.Model.IIR;
using System;

namespace AudioSystem.ControlModel.IIR
{
	public class IIRViewModel
	{
		/// <summary>
		/// Receives the section code (100 or 200) after a filter type button changes HPTypeIndex or
		/// LPTypeIndex.
		/// </summary>
		public Action<int> ChangeTypeAction;
		public Action<int> ChangeEQDrawBoardAction;
		/// <summary>
		/// Raised only from the numeric up-down path, with the section code and the parameter name
		/// taken from the control's Name, so the matching knob can follow. The knob handlers never
		/// raise it.
		/// </summary>
		public Action<int, string> ChangeKnobValueAction;
		public Action<int> ChangeEnableAction;
		/// <summary>
		/// Raised after every single-section enable toggle and after the ALL toggle, so the view
		/// can reconcile the ALL button with the HP and LP flags.
		/// </summary>
		public Action JudgeAllEnableAction;
		public Action AllEnableAction;
		public Action AllResetAction;


		/// <summary>
		/// Receives the section code and a parameter label. Type buttons pass the fixed label
		/// "Type"; every other handler passes the remainder of the sender's Name.
		/// </summary>
		public Action<int, string> SendValueAction;

		/// <summary>
		/// Created in the constructor and shared by all handlers, which hold no other state of
		/// their own.
		/// </summary>
		public IIRDataModel IIRDataModel { get; set; }

		public ProjectHelpFiles.MVVMHelper.CommandBase TypeButtonClick { get; set; }

		public ProjectHelpFiles.MVVMHelper.CommandBase NumericHPFreqValueChange { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase NumericLPFreqValueChange { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase NumericHPSlopeValueChange { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase NumericLPSlopeValueChange { get; set; }
		
		public ProjectHelpFiles.MVVMHelper.CommandBase KnobHPFreqValueChange { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase KnobHPFreqMouseUp { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase KnobHPSlopeValueChange { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase KnobHPSlopeMouseUp { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase KnobLPFreqValueChange { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase KnobLPFreqMouseUp { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase KnobLPSlopeValueChange { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase KnobLPSlopeMouseUp { get; set; }


		public ProjectHelpFiles.MVVMHelper.CommandBase HPEnableButtonClick { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase LPEnableButtonClick { get; set; }

		public ProjectHelpFiles.MVVMHelper.CommandBase AllEnableButtonClick { get; set; }
		public ProjectHelpFiles.MVVMHelper.CommandBase AllResetButtonClick { get; set; }


		/// <summary>
		/// Every command is built with CanExecuteFunc returning true. Controls of the same kind
		/// share one handler, which tells them apart only by the sender's Name, so renaming a
		/// control in the view changes which section and parameter it edits.
		/// </summary>
		public IIRViewModel()
		{
			IIRDataModel = new IIRDataModel();

			TypeButtonClick = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(TypeButtonClickEvent),
				CanExecuteFunc = (o) => true
			};

			// The four numeric commands are the only ones whose CanExecuteFunc the handlers later
			// swap to false and back to true around a model write.
			NumericHPFreqValueChange = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent),
				CanExecuteFunc = (o) => true
			};
			NumericLPFreqValueChange = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent),
				CanExecuteFunc = (o) => true
			};
			NumericHPSlopeValueChange = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent),
				CanExecuteFunc = (o) => true
			};
			NumericLPSlopeValueChange = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent),
				CanExecuteFunc = (o) => true
			};

			KnobHPFreqValueChange = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(KnobValueChangeEvent),
				CanExecuteFunc = (o) => true
			};
			KnobHPFreqMouseUp = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(KnobMouseUpEvent),
				CanExecuteFunc = (o) => true
			};
			KnobHPSlopeValueChange = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(KnobValueChangeEvent),
				CanExecuteFunc = (o) => true
			};
			KnobHPSlopeMouseUp = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(KnobMouseUpEvent),
				CanExecuteFunc = (o) => true
			};

			KnobLPFreqValueChange = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(KnobValueChangeEvent),
				CanExecuteFunc = (o) => true
			};
			KnobLPFreqMouseUp = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(KnobMouseUpEvent),
				CanExecuteFunc = (o) => true
			};
			KnobLPSlopeValueChange = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(KnobValueChangeEvent),
				CanExecuteFunc = (o) => true
			};
			KnobLPSlopeMouseUp = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(KnobMouseUpEvent),
				CanExecuteFunc = (o) => true
			};

			HPEnableButtonClick = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(EnableButtonClickEvent),
				CanExecuteFunc = (o) => true
			};
			LPEnableButtonClick = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(EnableButtonClickEvent),
				CanExecuteFunc = (o) => true
			};

			AllEnableButtonClick = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(AllEnableButtonClickEvent),
				CanExecuteFunc = (o) => true
			};
			AllResetButtonClick = new ProjectHelpFiles.MVVMHelper.CommandBase()
			{
				ExecuteAction = new Action<object>(AllResetButtonClickEvent),
				CanExecuteFunc = (o) => true
			};
		}


		#region EventAction

		#region Type
		/// <summary>
		/// Expects a ScreenButton whose Name has the section at characters 3–4 and the filter type
		/// from character 5 on. For example, a Name of the form "xxxHPBessel" gives "HP" and
		/// "Bessel", sets HPTypeIndex to Bessel and raises the events with 100. A sender that is
		/// not a ScreenButton makes senderCast null, and Name.Substring then throws; a Name shorter
		/// than 5 characters also throws.
		/// </summary>
		private void TypeButtonClickEvent(object sender)
		{
			var senderCast = sender as WPFUserControls.WPFUserControl.UserButton.ScreenButton;
			var EQSwitch = senderCast.Name.Substring(3, 2);
			var FilterType = senderCast.Name.Substring(5, senderCast.Name.Length - 5);
			// Stays 0 when the section is neither "HP" nor "LP", and the events below are still
			// raised with 0.
			var ParameterIndex = 0;

			//先判斷是HP(100)還是LP(200)
			if (EQSwitch == "HP")
			{
				ParameterIndex = 100;
			}
			else if (EQSwitch == "LP")
			{
				ParameterIndex = 200;
			}

			// An unrecognised type suffix leaves the model unchanged, but the three events after
			// the switch still fire.
			switch (FilterType)
			{
				case "Link":
					if (EQSwitch == "HP")
					{
						this.IIRDataModel.HPTypeIndex = (int)FilterTypeEnum.Linkwitz_Riley;
					}
					else if (EQSwitch == "LP")
					{
						this.IIRDataModel.LPTypeIndex = (int)FilterTypeEnum.Linkwitz_Riley;
					}
					break;
				case "Bessel":
					if (EQSwitch == "HP")
					{
						this.IIRDataModel.HPTypeIndex = (int)FilterTypeEnum.Bessel;
					}
					else if (EQSwitch == "LP")
					{
						this.IIRDataModel.LPTypeIndex = (int)FilterTypeEnum.Bessel;
					}
					break;
				case "Butterworth":
					if (EQSwitch == "HP")
					{
						this.IIRDataModel.HPTypeIndex = (int)FilterTypeEnum.Butterworth;
					}
					else if (EQSwitch == "LP")
					{
						this.IIRDataModel.LPTypeIndex = (int)FilterTypeEnum.Butterworth;
					}
					break;
				default:
					break;
			}

			//引發參數改變事件
			ChangeTypeAction?.Invoke(ParameterIndex);
			//引發EQ畫面改變的事件
			ChangeEQDrawBoardAction?.Invoke(ParameterIndex);
			//引發通訊發送的事件
			SendValueAction?.Invoke(ParameterIndex, "Type");
		}
		#endregion


		#region NumericUpDown改變值的事件
		/// <summary>
		/// Expects a UserNumericUpDownControl whose Name has the section at characters 7–8 and the
		/// parameter name from character 9 on. Only "Freq" and "Slope" change the model, yet the
		/// knob, redraw and send events fire for any suffix.
		/// </summary>
		private void NumericUpDownValueChangeEvent(object sender)
		{
			var senderCast = sender as WPFUserControls.WPFUserControl.UserNumericUpDown.UserNumericUpDownControl;
			var EQSwitch = senderCast.Name.Substring(7, 2);
			var ParameterName = senderCast.Name.Substring(9, senderCast.Name.Length - 9);
			var ParameterIndex = 0;

			//先判斷是HP(100)還是LP(200)
			if (EQSwitch == "HP")
			{
				ParameterIndex = 100;
			}
			else if (EQSwitch == "LP")
			{
				ParameterIndex = 200;
			}
			switch (ParameterName)
			{
				case "Freq":
					// Rounds to the control's own DecimalPlaces. For example, 1234.567 with one
					// decimal place becomes 1234.6.
					var FreqCurrentValue = Math.Round(senderCast.CurrentValue, senderCast.DecimalPlaces);
					if(ParameterIndex == 100)
					{
						// For the duration of the setter call, this command reports itself as not
						// executable; it is made executable again right after. The false and true
						// assignments must stay paired, or the command stays disabled.
						NumericHPFreqValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.HPFreqValue = FreqCurrentValue;
						NumericHPFreqValueChange.CanExecuteFunc = (o) => true;
					}
					else if (ParameterIndex == 200)
					{
						NumericLPFreqValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.LPFreqValue = FreqCurrentValue;
						NumericLPFreqValueChange.CanExecuteFunc = (o) => true;
					}

					break;
				case "Slope":
					// The integer cast truncates toward zero, which snaps the slope down to a
					// multiple of 6. For example, 20 gives 3, and the stored slope is 18; any
					// value below 6 stores 0.
					int SlopeKBIndex = (int)(senderCast.CurrentValue / 6);

					if (ParameterIndex == 100)
					{
						NumericHPSlopeValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.HPSlopeValue = SlopeKBIndex * 6;
						NumericHPSlopeValueChange.CanExecuteFunc = (o) => true;
					}
					else if (ParameterIndex == 200)
					{
						NumericLPSlopeValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.LPSlopeValue = SlopeKBIndex * 6;
						NumericLPSlopeValueChange.CanExecuteFunc = (o) => true;
					}

					break;
				default:
					break;
			}

			//引發更改Knob數值
			ChangeKnobValueAction?.Invoke(ParameterIndex, ParameterName);
			//引發EQ畫面改變的事件
			ChangeEQDrawBoardAction?.Invoke(ParameterIndex);
			//引發通訊發送的事件
			SendValueAction?.Invoke(ParameterIndex, ParameterName);
		}
		#endregion


		#region Knob改變值的事件
		/// <summary>
		/// Expects a KnobControl whose Name has the section at characters 4–5 and the parameter
		/// from character 6 on. The knob angle is mapped into the model's Min/Max range using the
		/// knob's own angle limits. Unlike the numeric path, this handler does not raise
		/// ChangeKnobValueAction.
		/// </summary>
		private void KnobValueChangeEvent(object sender)
		{
			var senderCast = sender as WPFUserControls.WPFUserControl.UserKnob.KnobControl;
			var EQSwitch = senderCast.Name.Substring(4, 2);
			var ParameterName = senderCast.Name.Substring(6, senderCast.Name.Length - 6);
			var ParameterIndex = 0;

			//先判斷是HP(100)還是LP(200)
			if (EQSwitch == "HP")
			{
				ParameterIndex = 100;
			}
			else if (EQSwitch == "LP")
			{
				ParameterIndex = 200;
			}
			switch (ParameterName)
			{
				case "Freq":
					double tempFreq = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(
						senderCast.CurrentAngle,
						senderCast.MaxAngle, senderCast.MinAngle,
						this.IIRDataModel.MaxFreq, this.IIRDataModel.MinFreq);
					// Knob frequencies are rounded to whole numbers. Math.Round with a digit count
					// rounds midpoints to even, so 100.5 becomes 100 and 101.5 becomes 102.
					tempFreq = Math.Round(tempFreq, 0);
					if (ParameterIndex == 100)
					{
						// Uses the same disable, write, re-enable pattern on the numeric command
						// as the numeric handler does.
						NumericHPFreqValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.HPFreqValue = tempFreq;
						NumericHPFreqValueChange.CanExecuteFunc = (o) => true;
					}
					else if (ParameterIndex == 200)
					{
						NumericLPFreqValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.LPFreqValue = tempFreq;
						NumericLPFreqValueChange.CanExecuteFunc = (o) => true;
					}

					break;
				case "Slope":
					var tempSlope = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(
						senderCast.CurrentAngle,
						senderCast.MaxAngle, senderCast.MinAngle,
						this.IIRDataModel.MaxSlope, this.IIRDataModel.MinSlope);
					// Same truncating snap as the numeric path. For example, a mapped 23.9 gives
					// 3, which is stored as 18.
					var tempSlopeKB = (int)(tempSlope / 6);
					tempSlopeKB *= 6;
					if (ParameterIndex == 100)
					{
						NumericHPSlopeValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.HPSlopeValue = tempSlopeKB;
						NumericHPSlopeValueChange.CanExecuteFunc = (o) => true;
					}
					else if (ParameterIndex == 200)
					{
						NumericLPSlopeValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.LPSlopeValue = tempSlopeKB;
						NumericLPSlopeValueChange.CanExecuteFunc = (o) => true;
					}

					break;
				default:
					break;
			}

			//引發EQ畫面改變的事件
			ChangeEQDrawBoardAction?.Invoke(ParameterIndex);
			//引發通訊發送的事件
			SendValueAction?.Invoke(ParameterIndex, ParameterName);
		}
		/// <summary>
		/// Repeats the conversion and the model write from KnobValueChangeEvent for the angle the
		/// knob has on release, so the final position is stored and sent again even if the last
		/// value-change event already sent it.
		/// </summary>
		private void KnobMouseUpEvent(object sender)
		{
			var senderCast = sender as WPFUserControls.WPFUserControl.UserKnob.KnobControl;
			var EQSwitch = senderCast.Name.Substring(4, 2);
			var ParameterName = senderCast.Name.Substring(6, senderCast.Name.Length - 6);
			var ParameterIndex = 0;

			//先判斷是HP(100)還是LP(200)
			if (EQSwitch == "HP")
			{
				ParameterIndex = 100;
			}
			else if (EQSwitch == "LP")
			{
				ParameterIndex = 200;
			}
			switch (ParameterName)
			{
				case "Freq":
					var tempFreq = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(
						senderCast.CurrentAngle,
						senderCast.MaxAngle, senderCast.MinAngle,
						this.IIRDataModel.MaxFreq, this.IIRDataModel.MinFreq);
					// Rounded the same way as in KnobValueChangeEvent, so a drag and its release
					// store the same frequency for the same angle.
					tempFreq = Math.Round(tempFreq, 0);
					if (ParameterIndex == 100)
					{
						NumericHPFreqValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.HPFreqValue = tempFreq;
						NumericHPFreqValueChange.CanExecuteFunc = (o) => true;
					}
					else if (ParameterIndex == 200)
					{
						NumericLPFreqValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.LPFreqValue = tempFreq;
						NumericLPFreqValueChange.CanExecuteFunc = (o) => true;
					}

					break;
				case "Slope":
					var tempSlope = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(
						senderCast.CurrentAngle,
						senderCast.MaxAngle, senderCast.MinAngle,
						this.IIRDataModel.MaxSlope, this.IIRDataModel.MinSlope);
					// The slope is snapped to a multiple of 6 exactly as in the value-change
					// handler.
					var tempSlopeKB = (int)(tempSlope / 6);
					tempSlopeKB *= 6;
					if (ParameterIndex == 100)
					{
						NumericHPSlopeValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.HPSlopeValue = tempSlopeKB;
						NumericHPSlopeValueChange.CanExecuteFunc = (o) => true;
					}
					else if (ParameterIndex == 200)
					{
						NumericLPSlopeValueChange.CanExecuteFunc = (o) => false;
						this.IIRDataModel.LPSlopeValue = tempSlopeKB;
						NumericLPSlopeValueChange.CanExecuteFunc = (o) => true;
					}

					break;
				default:
					break;
			}

			//引發EQ畫面改變的事件
			ChangeEQDrawBoardAction?.Invoke(ParameterIndex);
			//引發通訊發送的事件
			SendValueAction?.Invoke(ParameterIndex, ParameterName);
		}
		#endregion


		#region Enable改變值的事件
		/// <summary>
		/// Expects a ScreenButton whose Name has the section at characters 3–4. The rest of the
		/// Name, from character 5 on, is passed unchanged as the label to SendValueAction. The
		/// handler flips only the selected section's flag.
		/// </summary>
		private void EnableButtonClickEvent(object sender)
		{
			var senderCast = sender as WPFUserControls.WPFUserControl.UserButton.ScreenButton;
			var EQSwitch = senderCast.Name.Substring(3, 2);
			var ParameterName = senderCast.Name.Substring(5, senderCast.Name.Length - 5);
			var ParameterIndex = 0;

			//先判斷是HP(100)還是LP(200)
			if (EQSwitch == "HP")
			{
				ParameterIndex = 100;
			}
			else if (EQSwitch == "LP")
			{
				ParameterIndex = 200;
			}
			if (ParameterIndex == 100)
			{
				// A toggle rather than an assignment, so two clicks return the flag to its
				// original state.
				this.IIRDataModel.HPEnableSwitch = !this.IIRDataModel.HPEnableSwitch;
			}
			else if (ParameterIndex == 200)
			{
				this.IIRDataModel.LPEnableSwitch = !this.IIRDataModel.LPEnableSwitch;
			}

			//引發Enable按鈕狀態改變
			ChangeEnableAction?.Invoke(ParameterIndex);

			//當改變單個Enable按鈕時，移動ALL按鈕狀態至判斷處，檢查所有Enable按鈕的狀態
			JudgeAllEnableAction?.Invoke();

			//引發EQ畫面改變的事件
			ChangeEQDrawBoardAction?.Invoke(ParameterIndex);
			//引發通訊發送的事件
			SendValueAction?.Invoke(ParameterIndex, ParameterName);
		}

		/// <summary>
		/// Flips AllEnableSwitch and copies the result into both section flags. Both sections
		/// therefore end up matching the new ALL state, whatever they were before. Both section
		/// codes are reported, then JudgeAllEnableAction and AllEnableAction run in that order.
		/// This handler raises no redraw or send event itself.
		/// </summary>
		private void AllEnableButtonClickEvent(object sender)
		{
			this.IIRDataModel.AllEnableSwitch = !this.IIRDataModel.AllEnableSwitch;

			// The ALL flag must be flipped before these copies, because both copies read its new
			// value.
			this.IIRDataModel.HPEnableSwitch =
				this.IIRDataModel.AllEnableSwitch;

			this.IIRDataModel.LPEnableSwitch =
				this.IIRDataModel.AllEnableSwitch;

			//HP、LP按鈕狀態都會收到ALL按鈕影響
			ChangeEnableAction?.Invoke(100);
			// Raised once per section so the view refreshes both enable buttons, not just one.
			ChangeEnableAction?.Invoke(200);

			//檢查所有Enable按鈕的狀態
			JudgeAllEnableAction?.Invoke();

			//引發ALL按鈕Enable狀態改變
			AllEnableAction?.Invoke();
		}
		#endregion

		#region AllReset按鈕事件
		/// <summary>
		/// Leaves the model untouched. The reset is carried out entirely by whatever the view has
		/// assigned to AllResetAction, and nothing happens if it is null.
		/// </summary>
		private void AllResetButtonClickEvent(object sender)
		{
			AllResetAction?.Invoke();
		}
		#endregion
		#endregion
	}
}
