/*
 * Builds the spectrum curves of the auto-EQ view for the currently selected channel and passes
 * them to the drawing board. Most methods first build a User_State from the shared DataCollection
 * state and then work only on that channel's entry in stInAutoEQParam or stOutAutoEQParam under
 * the static StructData.StructUserData.stAutoEqData. The curves are chained point by point: source
 * is base plus an offset, target is imported target plus designed target, the auto-EQ target is
 * target minus source (windowed and clamped), and final is design plus source. Each curve update
 * hands the arrays to eqDrawBoardControl and ends with update_path_display. The two design-EQ
 * event methods copy one band's settings from its panel to the stored parameters and to the board,
 * then recompute a curve.
 */
using StructData = AudioSystem.Data.StructData;
using AudioSystem.ControlModel.AutoEQAssembly;
using AudioSystem.Data;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserAEQDrawBoard;
using System;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.AutoEQ
{
    /// <summary>
    /// Interaction logic for AutoEqControl.xaml
    /// </summary>
    public partial class AutoEqControl : UserControl
    {
        /// <summary>
        /// Update Basement Speciscrum
        /// </summary>
        public void update_basesource_curve()
        {            
            // Shows the stored base source spectrum of the selected channel unchanged. The
            // User_State is rebuilt from the shared systemSate on every call, so the channel used
            // is whatever is selected at the moment of the call.
            User_State User_State = new User_State(DataCollection.
                GetInstance().systemSate);
            // Only inport_channel selects the input array; every other channel type falls through
            // to the output array in the else branch.
            if(User_State.channel_Type == Channel_Type.inport_channel)
            {
                // If base_source_data is null, init_spec_data_space is called with the board's
                // lineWidth before the array is read. Only this one array is tested here; the
                // other per-channel arrays are not checked by this method.
                if (StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].base_source_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);
                // The board receives the stored array itself, not a new array.
                eqDrawBoardControl.ChangeBoardSourceCurve
                (StructData.StructUserData.stAutoEqData.
                stInAutoEQParam[User_State.channel_ID].base_source_data);
            }
            else
            {
                if (StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].base_source_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);
                eqDrawBoardControl.ChangeBoardSourceCurve
                (StructData.StructUserData.stAutoEqData.
                stOutAutoEQParam[User_State.channel_ID].base_source_data);
            }
            // Called after either branch so the board redraws its paths with the curve it was just
            // given.
            eqDrawBoardControl.update_path_display();

        }
        /// <summary>
        /// Update Basement Speciscrum
        /// </summary>
        public void update_source_curve()
        {
            // Recomputes the displayed source curve by shifting every base point by the channel's
            // OffsetGain, then shows the shifted curve. The output branch does the same on
            // stOutAutoEQParam.
            User_State User_State = new User_State(DataCollection.
                GetInstance().systemSate);
            if (User_State.channel_Type == Channel_Type.inport_channel)
            {
                // The null test is on inport_source_data, the array written below, while the loop
                // bound is taken from base_source_data; both arrays are expected to exist after
                // init_spec_data_space.
                if (StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].inport_source_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);

                // The loop length comes from base_source_data, so inport_source_data must be at
                // least that long or the write below goes out of range.
                int count = StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].base_source_data.Length;
                // Example: a base point of -3.0 with OffsetGain 2.0 is stored as -1.0. The result
                // overwrites inport_source_data in place, so any earlier shift is replaced rather
                // than added to.
                for (int i = 0; i < count; i++)
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].inport_source_data[i] =
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].base_source_data[i] +
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].OffsetGain;

                // The shifted curve, not the base, becomes the board's source curve.
                eqDrawBoardControl.ChangeBoardSourceCurve
                (StructData.StructUserData.stAutoEqData.
                stInAutoEQParam[User_State.channel_ID].inport_source_data);
            }
            else
            {
                // Same rule as the input branch: test inport_source_data, then size the loop from
                // base_source_data.
                if (StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].inport_source_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);

                // Loop bound again taken from the base array, as in the input branch.
                int count = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].base_source_data.Length;
                for (int i = 0; i < count; i++)
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].inport_source_data[i] =
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].base_source_data[i] +
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].OffsetGain;

                eqDrawBoardControl.ChangeBoardSourceCurve
                (StructData.StructUserData.stAutoEqData.
                stOutAutoEQParam[User_State.channel_ID].inport_source_data);
            }
            // Redraws the board after the source curve has been replaced.
            eqDrawBoardControl.update_path_display();

        }
        /// <summary>
        /// Update Target Specscrum
        /// </summary>
        public void update_target_curve()
        {
            // Rebuilds the combined target curve as the sum of the imported target and the
            // designed target, then sends all three arrays to the board.
            User_State User_State = new User_State(DataCollection.
                GetInstance().systemSate);
            // calc_TargetEQ_spec runs before the sum, so the sum uses its results. No null check
            // is made in this method, so the target arrays must already exist.
            calc_TargetEQ_spec();
            if (User_State.channel_Type == Channel_Type.inport_channel)
            {
                // The loop length is taken from target_curve_data; inport_target_data and
                // design_target_data must be at least as long.
                int len = StructData.StructUserData.stAutoEqData.
                        stInAutoEQParam[User_State.channel_ID].
                        target_curve_data.Length;
                for (int i = 0; i < len; i++)
                {
                    // Example: an imported target of 1.5 at a point with a designed value of -0.5
                    // gives a combined target of 1.0 at that point.
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].target_curve_data[i] =
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].inport_target_data[i] +
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].design_target_data[i];
                }
                // The board receives the two parts and their sum separately, in that order.
                eqDrawBoardControl.ChangeBoardTargetCurve(
                StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].inport_target_data,
                StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].design_target_data,
                StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].target_curve_data);
            }
            else
            {
                // Output branch, same sum over stOutAutoEQParam.
                int len = StructData.StructUserData.stAutoEqData.
                        stOutAutoEQParam[User_State.channel_ID].
                        target_curve_data.Length;
                for (int i = 0; i < len; i++)
                {
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].target_curve_data[i] =
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].inport_target_data[i] +
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].design_target_data[i];
                }
                eqDrawBoardControl.ChangeBoardTargetCurve(
                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].inport_target_data,
                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].design_target_data,
                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].target_curve_data);
            }
            // Redraws after the target curves change.
            eqDrawBoardControl.update_path_display();
        }
        /// <summary>
        /// Update AutoEQ Target CurveUpdate
        /// </summary>
        public void update_autoEQ_curve()
        {
            // Computes the correction the auto-EQ must supply at each point (target minus source),
            // forced to zero outside the chosen frequency band and limited to the MinGain..MaxGain
            // range.
            User_State User_State = new User_State(DataCollection.
                GetInstance().systemSate);
            if (User_State.channel_Type == Channel_Type.inport_channel)
            {
                // The null test is on autoeq_design_data, yet the loop reads autoeq_target_data,
                // target_curve_data and inport_source_data, which must already be allocated.
                if (StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].autoeq_design_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);
                // Point count comes from autoeq_target_data; wholeFreq on the board is indexed
                // with the same i, so it must have at least this many entries.
                int len = StructData.StructUserData.stAutoEqData.
                        stInAutoEQParam[User_State.channel_ID].
                        autoeq_target_data.Length;
                for (int i = 0; i < len; i++)
                {
                    // The low cut applies only when MinFreq is above 20.0; with MinFreq exactly
                    // 20.0 no point is cut. Cut points are set to the source value times 0.0,
                    // which is zero for any finite source. The high cut works the same way,
                    // applying only when MaxFreq is below 20000.0. Example: with MinFreq 100, a
                    // point at 50 becomes 0 and a point at 200 becomes target minus source.
                    if (AutoEqViewModel.AutoEqDataModel.MinFreq > 20.0
                        && (eqDrawBoardControl.picDate.wholeFreq[i] <
                        AutoEqViewModel.AutoEqDataModel.MinFreq))
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].inport_source_data[i] * 0.0;
                    else if ((AutoEqViewModel.AutoEqDataModel.MaxFreq < 20000.0) &&
                        (eqDrawBoardControl.picDate.wholeFreq[i] >
                        AutoEqViewModel.AutoEqDataModel.MaxFreq))
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].inport_source_data[i] * 0.0;
                    else
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].target_curve_data[i] -
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].inport_source_data[i];
                    // The clamp runs after the band cut, so a zeroed point is also raised to
                    // MinGain if MinGain is above zero. Example: target 4.0 minus source -2.0
                    // gives 6.0, which a MaxGain of 5.0 lowers to 5.0.
                    if (StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] > AutoEqViewModel.AutoEqDataModel.MaxGain)
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            AutoEqViewModel.AutoEqDataModel.MaxGain;
                    // The lower limit is checked second, so if MinGain were greater than MaxGain a
                    // value would end at MinGain.
                    if (StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] < AutoEqViewModel.AutoEqDataModel.MinGain)
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                                User_State.channel_ID].autoeq_target_data[i] =
                            AutoEqViewModel.AutoEqDataModel.MinGain;
                }

                // The stored design curve is passed unchanged beside the newly computed target;
                // this method does not write autoeq_design_data.
                eqDrawBoardControl.ChangeBoardAutoEQCurve(
                StructData.StructUserData.stAutoEqData.
                stInAutoEQParam[User_State.channel_ID].autoeq_design_data,
                StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                    User_State.channel_ID].autoeq_target_data);
            }
            else
            {
                // Output branch: same null test on autoeq_design_data only.
                if (StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].autoeq_design_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);
                // Same point count and wholeFreq indexing rule as the input branch.
                int len = StructData.StructUserData.stAutoEqData.
                        stOutAutoEQParam[User_State.channel_ID].
                        autoeq_target_data.Length;
                for (int i = 0; i < len; i++)
                {
                    // Same band rules: low cut only when MinFreq exceeds 20.0, high cut only when
                    // MaxFreq is below 20000.0.
                    if (AutoEqViewModel.AutoEqDataModel.MinFreq > 20.0 &&
                        eqDrawBoardControl.picDate.wholeFreq[i] <
                        AutoEqViewModel.AutoEqDataModel.MinFreq)
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].inport_source_data[i] * 0.0;
                    else if (AutoEqViewModel.AutoEqDataModel.MaxFreq < 20000.0 &&
                        eqDrawBoardControl.picDate.wholeFreq[i] >
                        AutoEqViewModel.AutoEqDataModel.MaxFreq)
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].inport_source_data[i] * 0.0;
                    else
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].target_curve_data[i] -
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].inport_source_data[i];
                    // Same clamp order as the input branch: upper limit, then lower limit.
                    if (StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] > AutoEqViewModel.AutoEqDataModel.MaxGain)
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            AutoEqViewModel.AutoEqDataModel.MaxGain;
                    if (StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] < AutoEqViewModel.AutoEqDataModel.MinGain)
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                        AutoEqViewModel.AutoEqDataModel.MinGain;
                }

                // Board receives the stored output design curve and the new target.
                eqDrawBoardControl.ChangeBoardAutoEQCurve(
                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].autoeq_design_data,
                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                    User_State.channel_ID].autoeq_target_data);
            }
            // Redraws after the auto-EQ curves change.
            eqDrawBoardControl.update_path_display();
        }

        /// <summary>
        /// Update Final AutoEQ Target Curve Update
        /// </summary>
        public void update_final_curve()
        {
            // Rebuilds the final response as the designed auto-EQ curve added to the current
            // source curve, and shows it.
            User_State User_State = new User_State(DataCollection.
                GetInstance().systemSate);
            if (User_State.channel_Type == Channel_Type.inport_channel)
            {
                // Only final_autoeq_data is tested for null; autoeq_design_data and
                // inport_source_data are read without a check.
                if (StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].final_autoeq_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);

                // The loop length comes from final_autoeq_data; the two input arrays must be at
                // least as long.
                int len = StructData.StructUserData.stAutoEqData.
                        stInAutoEQParam[User_State.channel_ID].
                        final_autoeq_data.Length;
                for (int i = 0; i < len; i++)
                {
                    // Example: a design value of 3.0 on a source point of -2.0 gives a final value
                    // of 1.0 at that point.
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].final_autoeq_data[i] =
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].autoeq_design_data[i] +
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].inport_source_data[i];
                }

                // The input channel's final curve is passed to the board.
                eqDrawBoardControl.ChangeBoardFinalCurve(
                StructData.StructUserData.stAutoEqData.
                stInAutoEQParam[User_State.channel_ID].final_autoeq_data);
            }
            else
            {
                // Output branch, same sum on stOutAutoEQParam.
                if (StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].final_autoeq_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);

                int len = StructData.StructUserData.stAutoEqData.
                        stOutAutoEQParam[User_State.channel_ID].
                        final_autoeq_data.Length;
                for (int i = 0; i < len; i++)
                {
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].final_autoeq_data[i] =
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].autoeq_design_data[i] +
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].inport_source_data[i];
                }

                eqDrawBoardControl.ChangeBoardFinalCurve(
                StructData.StructUserData.stAutoEqData.
                stOutAutoEQParam[User_State.channel_ID].final_autoeq_data);
            }
            // Redraws after the final curve changes.
            eqDrawBoardControl.update_path_display();
        }
        /// <summary>
        /// Shifts the selected channel's source curve by gain from the base, and recomputes the
        /// auto-EQ target from it in the same loop. Unlike update_autoEQ_curve, no frequency band
        /// cut or gain clamp is applied here, and OffsetGain is not written, so a later
        /// update_source_curve rebuilds the source from OffsetGain rather than from this gain.
        /// </summary>
        private void AdjustSpecEvent(double gain)
        {
            User_State User_State = new User_State(DataCollection.
                GetInstance().systemSate);
            if (User_State.channel_Type == Channel_Type.inport_channel)
            {
                // The null test is on inport_source_data; base_source_data, target_curve_data and
                // autoeq_target_data are read or written without a check.
                if (StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                User_State.channel_ID].inport_source_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space(
                    eqDrawBoardControl.picDate.lineWidth);
                // The point count is taken from autoeq_target_data rather than from the source
                // arrays.
                int len = StructData.StructUserData.stAutoEqData.
                        stInAutoEQParam[User_State.channel_ID].
                        autoeq_target_data.Length;
                for (int i = 0; i < len; i++)
                {
                    // The source is written before the target on each pass so that the subtraction
                    // uses the new value. Example: base -4.0 with gain 1.0 gives a source of -3.0,
                    // and a target of 2.0 then gives a correction of 5.0.
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].inport_source_data[i] =
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].base_source_data[i] + gain;
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].target_curve_data[i] -
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                            User_State.channel_ID].inport_source_data[i];
                }


                // Both the source and the auto-EQ curves change, so both are sent to the board
                // before the single redraw at the end.
                eqDrawBoardControl.ChangeBoardSourceCurve(
                StructData.StructUserData.stAutoEqData.
                stInAutoEQParam[User_State.channel_ID].inport_source_data);
                eqDrawBoardControl.ChangeBoardAutoEQCurve(
                StructData.StructUserData.stAutoEqData.
                stInAutoEQParam[User_State.channel_ID].autoeq_design_data,
                StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                    User_State.channel_ID].autoeq_target_data);
            }
            else
            {
                // Output branch, same steps on stOutAutoEQParam.
                if (StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].inport_source_data == null)
                    StructData.StructUserData.stAutoEqData.init_spec_data_space
                    (eqDrawBoardControl.picDate.lineWidth);
                int len = StructData.StructUserData.stAutoEqData.
                        stOutAutoEQParam[User_State.channel_ID].
                        autoeq_target_data.Length;
                for (int i = 0; i < len; i++)
                {
                    // Same order as the input branch: source first, then target minus the new
                    // source.
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].inport_source_data[i] =
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].base_source_data[i] + gain;
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].autoeq_target_data[i] =
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].target_curve_data[i] -
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].inport_source_data[i];
                }


                // Sends the output channel's shifted source and its new auto-EQ target.
                eqDrawBoardControl.ChangeBoardSourceCurve(
                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].inport_source_data);
                eqDrawBoardControl.ChangeBoardAutoEQCurve(
                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                User_State.channel_ID].autoeq_design_data,
                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                    User_State.channel_ID].autoeq_target_data);

            }
            // One redraw covers both curve changes.
            eqDrawBoardControl.update_path_display();
        }



        /// <summary>
        /// Refreshes every curve of the selected channel and the two file-path text boxes.
        /// </summary>
        public void update_all_autoeq_data()
        {
            User_State User_State = new User_State(DataCollection.
                GetInstance().systemSate);
            // copy_all_target_eq and copy_all_design_eq run first, so the curve updates that
            // follow read whatever those calls leave in the channel arrays.
            copy_all_target_eq();
            copy_all_design_eq();
            // Order matters: update_autoEQ_curve reads the source curve built here, and
            // update_final_curve reads that same source.
            update_source_curve();
            // This runs before update_target_curve, so the correction is built from
            // target_curve_data as it stood before this call recomputes it.
            update_autoEQ_curve();
            update_final_curve();
            // The combined target is rebuilt last; the auto-EQ curve above is not recomputed from
            // this new target within this call.
            update_target_curve();

            // The text boxes show the stored path strings of the channel selected when this method
            // started.
            if (User_State.channel_Type == Channel_Type.inport_channel)
            {
                targetFileText.Text = StructData.StructUserData.stAutoEqData
                    .stInAutoEQParam[User_State.channel_ID].target_path;
                SourcefileText.Text = StructData.StructUserData.stAutoEqData
                 .stInAutoEQParam[User_State.channel_ID].source_path;
            }
            else
            {
                // Output branch shows the output channel's stored paths.
                targetFileText.Text = StructData.StructUserData.stAutoEqData
                    .stOutAutoEQParam[User_State.channel_ID].target_path;
                SourcefileText.Text = StructData.StructUserData.stAutoEqData.
                    stOutAutoEQParam[User_State.channel_ID].source_path;
            }
        }

        /// <summary>
        /// Makes band eq_Num the highlighted design band and copies its panel settings into the
        /// stored channel parameters and then to the board, before rebuilding the target curve.
        /// </summary>
        public void ChangeBorder_designEQ_BackEvent(int eq_Num)
        {
            User_State User_State = new User_State(DataCollection.
                GetInstance().systemSate);
            // Values of eq_Num at or above the board's designEQ_num are ignored and nothing
            // changes.
            if (eq_Num < eqDrawBoardControl.designEQ_num)
            {
                // Every band title goes back to the plain colour first, so afterwards only the
                // band set below stands out.
                for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                    AutoeqAssemblyList[i].titleBorder.Background =
                        new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(122, 124, 133));
                if (User_State.channel_Type == Channel_Type.inport_channel)
                {
                    // Enable is stored as an integer through Convert.ToInt32, so a true switch is
                    // stored as 1 and a false one as 0; freq, gain and qval follow as plain
                    // copies.
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].enable =
                    Convert.ToInt32(AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.EnabledSwitch);
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].freq =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.FreqValue;
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].gain =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.GainValue;
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].qval =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue;
                    // The selected band's title gets a colour that differs between input and
                    // output channels.
                    AutoeqAssemblyList[eq_Num].titleBorder.Background =
                        new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(25, 225, 255));
                    // The board values are read back from the stored parameters, not from the
                    // panel, so the board shows exactly what was saved; Convert.ToBoolean turns
                    // any nonzero enable into true.
                    eqDrawBoardControl.designEQ_Value[eq_Num].Enable
                        = Convert.ToBoolean(
                        StructData.StructUserData.stAutoEqData.
                    stInAutoEQParam[User_State.channel_ID].eqDesignParam[eq_Num].enable);
                    eqDrawBoardControl.designEQ_Value[eq_Num].Freq =
                    StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].freq;
                    eqDrawBoardControl.designEQ_Value[eq_Num].Gain =
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].gain;
                    eqDrawBoardControl.designEQ_Value[eq_Num].QValue =
                        StructData.StructUserData.stAutoEqData.stInAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].qval;
                }
                else
                {
                    // Output branch: same copy into stOutAutoEQParam.
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].enable =
                    Convert.ToInt32(AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.EnabledSwitch);
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].freq =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.FreqValue;
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].gain =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.GainValue;
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].qval =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue;
                    // Output channels use their own highlight colour for the selected band.
                    AutoeqAssemblyList[eq_Num].titleBorder.Background =
                        new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(90, 239, 174));
                    // As in the input branch, the board is fed from the stored output parameters.
                    eqDrawBoardControl.designEQ_Value[eq_Num].Enable
                        = Convert.ToBoolean(
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].eqDesignParam[eq_Num].enable);
                    eqDrawBoardControl.designEQ_Value[eq_Num].Freq =
                    StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                        User_State.channel_ID].eqDesignParam[eq_Num].freq;
                    eqDrawBoardControl.designEQ_Value[eq_Num].Gain =
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].eqDesignParam[eq_Num].gain;
                    eqDrawBoardControl.designEQ_Value[eq_Num].QValue =
                        StructData.StructUserData.stAutoEqData.stOutAutoEQParam[
                            User_State.channel_ID].eqDesignParam[eq_Num].qval;
                }
                // The target curve is rebuilt only when eq_Num passed the range check, after the
                // stored parameters have changed.
                update_target_curve();
            }
        }
        /// <summary>
        /// Previews a band change on the board alone: the panel values go straight to the board's
        /// band entry without being written to the stored channel parameters, and then the auto-EQ
        /// curve is recomputed and the board repainted.
        /// </summary>
        public void ChangeEQDesign_DrawBoardEvent(int eq_Num)
        {
            // Same range guard as ChangeBorder_designEQ_BackEvent; larger band numbers do nothing.
            if (eq_Num < eqDrawBoardControl.designEQ_num)
            {
                // EnabledSwitch is assigned directly here, with no integer conversion step.
                eqDrawBoardControl.designEQ_Value[eq_Num].Enable =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.EnabledSwitch;
                eqDrawBoardControl.designEQ_Value[eq_Num].Freq =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.FreqValue;
                eqDrawBoardControl.designEQ_Value[eq_Num].Gain =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.GainValue;
                eqDrawBoardControl.designEQ_Value[eq_Num].QValue =
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel
                    .AutoEQAssemblyDataModel.QValue;
                // The band number is recorded as the board's current band; Convert.ToByte needs
                // eq_Num in the range 0 to 255.
                eqDrawBoardControl.curDesignEqNum = Convert.ToByte(eq_Num);

                // Recomputes the correction from the stored target and source arrays; the new band
                // values reach only the board, not autoeq_design_data.
                update_autoEQ_curve();
                // InvalidateVisual makes WPF run a fresh render pass of the board, so the changed
                // band values are redrawn.
                eqDrawBoardControl.InvalidateVisual();
            }
        }
    }
}
