using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using ZENREMEX;
using CAPS_CMN.Structures;
using CAPS_CMN.Settings;

namespace CAPS_CMN.Utils
{
    public abstract class PCEUtils
    {
        #region Apply User Configurations to PCE


        /// <summary>
        /// One row with one column per configured DOF; each cell holds the DOF number whose output
        /// uses that activation column. It stays null until applyClassifiersToPCE has run, and the
        /// motor, state machine, VR speed and stats request code index it directly.
        /// </summary>
        public static ZENREMEX.Matrix dofIdMap;
        /// <summary>
        /// Switch-event counterpart of dofIdMap: column i holds the switch event number that uses
        /// activation column i of the switch transfer control.
        /// </summary>
        private static ZENREMEX.Matrix swtIdMap;

        /// <summary>
        /// Column i holds the number of the DOF classifier stored in column i of XFR_CNTL.
        /// UpdateXferCntlHeader and UpdateXferCntlDOF search it to find which column to patch.
        /// </summary>
        private static ZENREMEX.Matrix dofClsfIdMap;
        /// <summary>
        /// Column i holds the number of the switch classifier stored in column i of SWITCH_CNTL.
        /// </summary>
        private static ZENREMEX.Matrix swtClsfIdMap;

        /// <summary>
        /// Raised with the new flag by EnableMotors, and by SyncWithAlreadyRunningPCE after it
        /// reads ALLOW_MOTOR_OUTPUT.
        /// </summary>
        public static event MotorSettingHandler MotorEnableChanged;
        /// <summary>
        /// Raised by EnableManualMotors only after MANUAL_MOTOR_CNTL was written without an
        /// exception.
        /// </summary>
        public static event MotorSettingHandler MotorManualChanged;
        /// <summary>
        /// Raised by UpdatePCEPause with a null sender and empty arguments, so handlers must read
        /// the state back through GetPCEPause.
        /// </summary>
        public static event EventHandler PCEPauseChanged;

        /// <summary>
        /// Runs the apply steps in a fixed order and throws at the first one that reports failure,
        /// so later steps are skipped. applyClassifiersToPCE must come before the state machine,
        /// motor and VR steps, because it rebuilds dofIdMap and those steps index it.
        /// </summary>
        private static void applyUserConfToPCE(User user)
        {
            // Combines the user's own classifiers with the custom profile's classifiers, so both
            // kinds land in the same numbered PCE variables.
            List<PatternRecognition> patRecs = new List<PatternRecognition>();
            patRecs.AddRange(user.PRClassifiers);

            //For custom classifers
            patRecs.AddRange(CustomClasProfile.Current.PatternRecs);

            // Uses the type's own ordering. applyPRVarsToPCE addresses columns by Number, so the
            // order only decides which entry's values remain when two entries share a number.
            patRecs.Sort();


            // As shown, applyPRVarsToPCE always returns true; a failed engine write surfaces
            // instead as a PCEWrapperException from the Set* wrappers.
            if (!applyPRVarsToPCE(patRecs.ToArray()))
            {
                throw new Exception("Error applying Pattern Recognition settings");
            }

            if (!applyClassifiersToPCE(user))
            {
                throw new Exception("Error applying DOF settings");
            }

            // applySwitchNetworks fills this with the text shown to the user, and it becomes the
            // exception message here.
            string detailsErrMsg;
            if (!applySwitchNetworks(user, out detailsErrMsg))
            {
                throw new Exception(detailsErrMsg);
            }

            if (!applyStateMachine(StateMachine.Current))
            {
                throw new Exception("Error applying State Machine configurations");
            }

            if (!applyMotorConfToPCE(OutDevice.Current))
            {
                throw new Exception("Error in motor setup");
            }

            if (!ApplyVRSpeedsToPCE(user))
            {
                throw new Exception("Error in VR speeds setup");
            }

        }

        /// <summary>
        /// Builds three shared matrices with one column per classifier number (numbers 1 to 8 map
        /// to columns 0 to 7) and one row per channel (channel numbers 1 to 32 map to rows 0 to
        /// 31). Each classifier's own model matrices are written right away, and the shared
        /// matrices are written once after the loop, so every classifier number and channel number
        /// must fall inside those ranges.
        /// </summary>
        private static bool applyPRVarsToPCE(PatternRecognition[] patRecs)
        {
            // Application of Classifier input channels
            Matrix classifierChannels = new Matrix(MatrixType.DOUBLE, 32, 8, 0.0);
            // Application of Feature Select and Channel Number
            Matrix featureSelectMat = new Matrix(MatrixType.DOUBLE, 32, 8, 0.0);
            // Application of Motion Threshold Multipliers and Pattern Recognition
            Matrix trainMotionMrvThreshMults = new Matrix(MatrixType.DOUBLE, 2, 8, 0.0);


            foreach (PatternRecognition patRec in patRecs)
            {
                // With no per-channel list, the single FeatSelect value goes into each listed
                // channel's row. For example, ChanNums {1, 4}, FeatSelect 6 and Number 2 set cells
                // [0,1] and [3,1] to 6 and leave the rest of the column at 0.
                if (patRec.FeatSelects.Count == 0)
                {
                    // Application of Feature Select and Channel Number
                    for (int chanIdx = 0; chanIdx < patRec.ChanNums.Count; chanIdx++)
                    {
                        featureSelectMat[patRec.ChanNums[chanIdx] - 1, patRec.Number - 1] = patRec.FeatSelect;
                    }
                }
                else
                {
                    // Application of Feature Select and Channel Number
                    for (int chanIdx = 0; chanIdx < 32; chanIdx++)
                    {
                        // The per-channel list is read for all 32 rows, so it must hold at least
                        // 32 entries; syncFeatSelects pads it to that length.
                        featureSelectMat[chanIdx, patRec.Number - 1] = patRec.FeatSelects[chanIdx];
                    }
                }

                // Classifer Train Settings               
                SetString("FEAT_OUT_FNAME" + patRec.Number, "");


                #region Set Classifier Parameters Based on the Classifier Model that has been chosen

                // Only model parts that exist are written, so a classifier without a stored model
                // leaves whatever the engine already holds under those names. The name gets the
                // classifier number appended, so Number 3 writes FEAT_MEANS3.
                if (patRec.FeatMeans != null)
                { 
                    SetMatrix("FEAT_MEANS" + patRec.Number, (Matrix)patRec.FeatMeans);                    
                }
                if (patRec.AdjR != null)
                {
                    SetMatrix("ADJR" + patRec.Number, (Matrix)patRec.AdjR);
                }
                if (patRec.UldaG != null)
                {
                    SetMatrix("ULDA_G" + patRec.Number, (Matrix)patRec.UldaG);
                }
               

                #endregion


                #region Classifier Model Stuffs...

                // These trained model matrices follow the same rule: they are written only when
                // present, under a name that carries the classifier number.
                if (patRec.ClasChanMav != null)
                {
                    SetMatrix("CLAS_CHAN_MAV" + patRec.Number, (Matrix)patRec.ClasChanMav);
                }
                if (patRec.ClasNormFactor != null)
                {
                    SetMatrix("CLAS_NORM_FACTOR" + patRec.Number, (Matrix)patRec.ClasNormFactor);
                }
                if (patRec.Wg != null)
                {
                    SetMatrix("WG" + patRec.Number, (Matrix)patRec.Wg);
                }
                if (patRec.Cg != null)
                {
                    SetMatrix("CG" + patRec.Number, (Matrix)patRec.Cg);
                }

                // CLASFR_CHAN:
                // Adds the channel to the classifier
                foreach (int chanNum in patRec.ChanNums)
                {
                    // Membership is marked with 1 in the classifier's column. The matrix starts at
                    // 0, so channels not listed for any classifier stay 0.
                    classifierChannels[chanNum - 1, patRec.Number - 1] = 1;
                }

                // Motion threshold multipliers
                trainMotionMrvThreshMults[0, patRec.Number - 1] = patRec.TrainNoMotMrvThreshMult;
                // Row 0 holds the no-motion multiplier and row 1 the motion multiplier.
                // SyncWithAlreadyRunningPCE reads both rows back.
                trainMotionMrvThreshMults[1, patRec.Number - 1] = patRec.TrainMotMrvThreshMult;

                // Class number matrix
                Matrix outMat = new Matrix(MatrixType.DOUBLE, patRec.Clases.Count, 1);
                // One row per class, holding the class numbers in list order; for example, classes
                // 2, 5 and 7 give a 3x1 column [2; 5; 7].
                for (int i = 0; i < patRec.Clases.Count; i++)
                {
                    outMat[i, 0] = patRec.Clases[i].Number;
                }
                SetMatrix("CLASFR_CLAS" + patRec.Number, outMat);

                #endregion
            }

            // Apply all PCE Variables
            SetMatrix("TRAIN_MOTION_MRV_THRESH_MULTS", trainMotionMrvThreshMults);

            SetMatrix("FEAT_SELECT", featureSelectMat);

            SetMatrix("CLASFR_CHAN", classifierChannels);

            // The device-train values come from User.Current, not from a user passed down the call
            // chain, so they follow the current user whatever user SetPCEConfig received.
            DeviceTrainSettings devTrain = User.Current.PceSettings.DevTrainSettings;
            SetDouble("DVTRAIN_CAPT_DURATION", User.Current.ApplicationSettings.CaptureDuration);
            SetDouble("DVTRAIN_CAPT_DELAY", User.Current.ApplicationSettings.CaptureDelay);
            SetDouble("DVTRAIN_AUTOSTART", devTrain.AutoStartAfterTrain);            
            SetDouble("DVTRAIN_NUM_OF_TRAIN_SETS", devTrain.NumOfRecentTrainSets);            
            SetDouble("DVTRAIN_SWITCH_CHAN", devTrain.SwitchChannel);

            // In local mode both folders come from local paths. In remote mode the engine's own
            // CAPS_BASE_FOLDER is read back and the user folder is built from it with forward
            // slashes; for example, base "/b/" and user id "u1" give "/b/USERS/u1/".
            if (!PCELib.GetRemoteMode())
            {
                SetString("CAPS_BASE_FOLDER", CONSTANTS.ROOT_DIR);
                SetString("USER_BASE_FOLDER", User.CurrentUserParentFolder);
            }
            else
            {
                string feCapsBaseFolder;
                GetString("CAPS_BASE_FOLDER", out feCapsBaseFolder);
                SetString("USER_BASE_FOLDER", feCapsBaseFolder + "USERS/" + User.Current.Userid + "/");
            }

            SetString("USER_NAME", User.Current.Userid);

            // Called after the folder branch because in remote mode it also reads CAPS_BASE_FOLDER
            // from the engine.
            SetPCETrainDAQFolder();            

            return true;
        }

        /// <summary>
        /// Builds the transfer control for DOF classifiers (XFR_CNTL) and for switch classifiers
        /// (SWITCH_CNTL). Along the way it replaces all four static ID maps, then writes the
        /// exponential filter, hand grasp, class ID, device-train speed and output-limit matrices.
        /// It always returns true; failed writes throw.
        /// </summary>
        private static bool applyClassifiersToPCE(User user)
        {
            DOF[] configuredDofs = user.ConfiguredDOFs;
            SwitchEvent[] switchEvents = user.SwitchEvents;
            DOFClassifier[] dofClassifiers = user.DOFClassifiers;
            SwtClassifier[] swtClassifiers = user.SWTClassifiers;

            // One transfer control column is allocated per classifier, sized before
            // setupPCEXfrInputs fills it.
            PCEXfrCntlIn dofXfrCntl = new PCEXfrCntlIn(PCEXfrCntlType.DOF, dofClassifiers.Length);
            PCEXfrCntlIn swtXfrCntl = new PCEXfrCntlIn(PCEXfrCntlType.SWITCH, swtClassifiers.Length);

            // These calls reassign dofClsfIdMap, dofIdMap, swtClsfIdMap and swtIdMap. Every later
            // use, in this pass and in the live-update methods, sees only the new maps. The output
            // map is sized to the configured DOF or switch event count.
            setupPCEXfrInputs(dofClassifiers, dofXfrCntl, out dofClsfIdMap, out dofIdMap, configuredDofs.Length, user.PceSettings.OnThreshToArmedTime);
            setupPCEXfrInputs(swtClassifiers, swtXfrCntl, out swtClsfIdMap, out swtIdMap, switchEvents.Length, user.PceSettings.OnThreshToArmedTime);

            // Exponential output profile
            double expFilterSelect = 0;
            // The selector is 0 or 1, copied into every activation column below; four DOFs with
            // the profile on give [1 1 1 1].
            if (user.PceSettings.ExpProfileEnable)
            {
                expFilterSelect++;
            }
            Matrix xfrFiltSelect = new Matrix(MatrixType.DOUBLE, 1, dofIdMap.Cols, expFilterSelect);
            Matrix xfrFiltECoef = new Matrix(MatrixType.DOUBLE, 1, dofIdMap.Cols, user.PceSettings.ExpScaleFactor);
            Matrix xfrFiltEMult = new Matrix(MatrixType.DOUBLE, 1, dofIdMap.Cols, user.PceSettings.ExpResponseFactor);

            // The shared ramp/exponential step runs when either feature is on, and each feature is
            // then selected by its own variable.
            SetControl(PCEStepID.TO_CONTROL__RAMP_EXP_FILTER, expFilterSelect > 0 || user.PceSettings.EnableRamp);

            // DOF_HAND_GRASP is filled by activation column (the DOF's position in dofIdMap).
            // DOF_CLASS_ID_MAP and DVTRAIN_DOF_SPEED are filled by position in configuredDofs.
            Matrix dofHandGrasp = new Matrix(MatrixType.DOUBLE, 1, configuredDofs.Length);
            Matrix dofClassIdMap = new Matrix(MatrixType.DOUBLE, 2, configuredDofs.Length);
            Matrix devTrainSpeeds = new Matrix(MatrixType.DOUBLE, 1, configuredDofs.Length);

            int dofIdx = 0;
            foreach (DOF dof in configuredDofs)
            {
                // A DOF that no classifier maps has no activation column (-1), so its hand grasp
                // flag is not written.
                int actMapIdx = GetDOFActMapIdx(dof.Number);
                if (actMapIdx >= 0)
                {
                    dofHandGrasp[0, actMapIdx] = dof.IsHandGrasp ? 1 : 0;
                }
                dofClassIdMap[0, dofIdx] = dof.Clas1.Number;
                dofClassIdMap[1, dofIdx] = dof.Clas2.Number;
                devTrainSpeeds[0, dofIdx] = OutDevice.Current.GetDOFInfo(dof.Number).DevTrainSpeed;
                dofIdx++;
            }

            // ApplyRampTimes reads User.Current rather than this method's user argument.
            ApplyRampTimes();

            // Output limits of every DOF
            PCEXfrCntlOut dofAct = new PCEXfrCntlOut(dofIdMap.Cols);
            // Every activation column gets fixed limits of -100 and 100 here. Per-DOF limits are
            // applied later to the DA channels in applyMotorConfToPCE.
            for (int col = 0; col < dofAct.Cols; col++)
            {
                double outputMinLimit = -100;
                double outputMaxLimit = 100;
                dofAct.SetOutputMinLimit(col, outputMinLimit);
                dofAct.SetOutputMaxLimit(col, outputMaxLimit);
            }

            // Every matrix is built before any is written, so an exception from an earlier step
            // leaves these variables unchanged. A failed write part way through leaves only some
            // of them updated.
            SetMatrix("XFR_CNTL", dofXfrCntl);
            SetMatrix("DOF_ACT", dofAct);
            SetMatrix("SWITCH_CNTL", swtXfrCntl);
            SetMatrix("DOF_ID_MAP", dofIdMap);
            SetMatrix("DOF_CLASS_ID_MAP", dofClassIdMap);
            SetMatrix("DVTRAIN_DOF_SPEED", devTrainSpeeds);
            SetMatrix("DOF_HAND_GRASP", dofHandGrasp);
            SetMatrix("XFR_FILT_SELECT", xfrFiltSelect);
            SetMatrix("XFR_FILT_ECOEF", xfrFiltECoef);
            SetMatrix("XFR_FILT_EMULT", xfrFiltEMult);

            return true;
        }

        /// <summary>
        /// Public, so ramp times can be refreshed on their own. There is one column per configured
        /// DOF in configuredDofs order, and the fill value 1.0 is overwritten in every column.
        /// </summary>
        public static void ApplyRampTimes()
        {
            DOF[] configuredDofs = User.Current.ConfiguredDOFs;
            Matrix rampTimes = new Matrix(MatrixType.DOUBLE, 1, configuredDofs.Length, 1.0);
            for (int i = 0; i < configuredDofs.Length; i++)
            {
                rampTimes[0, i] = configuredDofs[i].RampTimeMs;
            }
            SetMatrix("RAMP_TIME", rampTimes);
        }

        // Sets the classifier properties except the DOF mapping
        private static void setXferCntlHeader(DOFClassifier clsf, int clsfIdx, PCEXfrCntlIn pceXfrCntl, int onThreshToArmedTime)
        {
            // Fills the per-classifier header fields of one transfer control column. dofs[0] needs
            // the classifier to have at least one DOF, and that first DOF's trigger time is used
            // for the whole classifier.
            DOF[] dofs = clsf.DOFArray;

            pceXfrCntl.SetControlMode(clsfIdx, clsf.Mode.CntlMode);
            pceXfrCntl.SetActivationMode(clsfIdx, clsf.Mode.ActMode);
            pceXfrCntl.SetProportional(clsfIdx, clsf.Proportional);
            pceXfrCntl.SetOnThreshToArmedTime(clsfIdx, onThreshToArmedTime);
            pceXfrCntl.SetDOFCount(clsfIdx, dofs.Length);
            pceXfrCntl.SetOnThreshToTriggerTime(clsfIdx, dofs[0].OnThreshToTriggerTime);
        }

        // Sets the input channels and thresholds of one DOF of a classifier
        private static void setXferCntlDOF(DOFClassifier clsf, int clsfIdx, DOF dof, int dofIdx, PCEXfrCntlIn pceXfrCntl)
        {
            // Fills one DOF slot of a classifier column with both input channels, their thresholds
            // and gains, and the DOF's output gain.
            Channel chan1, chan2;
            clsf.GetDOFChan(dof, out chan1, out chan2);

            int chan1Num = chan1.Number;
            int chan2Num = chan2.Number;
            // Non-EMG channel numbers are shifted up by 32, so a non-EMG channel 3 is stored as
            // 35. updateXferCntlChan applies the same shift when matching slots, so the two must
            // stay in step.
            if (chan1.ChanType != ChannelType.EMG)
            {
                chan1Num += 32;
            }
            if (chan2.ChanType != ChannelType.EMG)
            {
                chan2Num += 32;
            }

            double armThresh1 = chan1.DofArmThresh;
            double armThresh2 = chan2.DofArmThresh;
            // Switch classifiers use the channels' switch arm thresholds and DOF classifiers use
            // the DOF ones; both sites of a slot follow the same choice.
            if (clsf is SwtClassifier)
            {
                armThresh1 = chan1.SwtArmThresh;
                armThresh2 = chan2.SwtArmThresh;
            }

            pceXfrCntl.SetChan1(clsfIdx, dofIdx, chan1Num);
            pceXfrCntl.SetOnThresh1(clsfIdx, dofIdx, chan1.OnThresh1);
            pceXfrCntl.SetArmThresh1(clsfIdx, dofIdx, armThresh1);
            pceXfrCntl.SetInGain1(clsfIdx, dofIdx, chan1.InputGain);

            pceXfrCntl.SetChan2(clsfIdx, dofIdx, chan2Num);
            // In single-site mode the second site's on-threshold is the channel's OnThresh2; in
            // dual-site mode it is the second channel's OnThresh1. Any other mode leaves that
            // field untouched.
            if (clsf.Mode.CntlMode == PCEXferSites.SINGLE_SITE)
            {
                pceXfrCntl.SetOnThresh2(clsfIdx, dofIdx, chan2.OnThresh2);
            }
            else if (clsf.Mode.CntlMode == PCEXferSites.DUAL_SITE)
            {
                pceXfrCntl.SetOnThresh2(clsfIdx, dofIdx, chan2.OnThresh1);
            }
            pceXfrCntl.SetArmThresh2(clsfIdx, dofIdx, armThresh2);
            pceXfrCntl.SetInGain2(clsfIdx, dofIdx, chan2.InputGain);

            pceXfrCntl.SetOutGain(clsfIdx, dofIdx, dof.OutputGain);
        }

        /// <summary>
        /// Runs only while PCE_RUNNING is nonzero. It reads the whole DOF or switch control matrix
        /// from the engine, patches every DOF slot that uses this channel at either site, and
        /// writes the matrix back.
        /// </summary>
        private static void updateXferCntlChan(PCEXfrCntlType xfrCntlType, Channel chan)
        {
            if (!checkPCERunning())
            {
                return;
            }

            // The placeholder is replaced by the matrix that GetMatrix returns below.
            Matrix cntlMtrx = new PCEXfrCntlIn();
            string pceVar = "XFR_CNTL";
            double armThresh;

            if (xfrCntlType == PCEXfrCntlType.DOF)
            {
                pceVar = "XFR_CNTL";
                armThresh = chan.DofArmThresh;
            }
            else if (xfrCntlType == PCEXfrCntlType.SWITCH)
            {
                pceVar = "SWITCH_CNTL";
                armThresh = chan.SwtArmThresh;
            }
            else
            {
                throw new Exception("PCEXfrCntlType is unknown");
            }

            // Reads the engine's current matrix rather than rebuilding it from the user, so edits
            // made to other slots in the meantime are kept.
            GetMatrix(pceVar, out cntlMtrx);
            PCEXfrCntlIn xfrCntl = (PCEXfrCntlIn)cntlMtrx;

            // Encoded with the same +32 rule as setXferCntlDOF, so the comparisons below match
            // stored channel numbers.
            int chanNum = chan.Number;
            if (chan.ChanType != ChannelType.EMG)
            {
                chanNum += 32;
            }

            // Only the first GetDOFCount slots of each column are checked, so unused slots never
            // match.
            for (int clsfIdx = 0; clsfIdx < xfrCntl.Cols; clsfIdx++)
            {
                int cntlMode = xfrCntl.GetControlMode(clsfIdx);
                int dofCount = xfrCntl.GetDOFCount(clsfIdx);
                for (int dofIdx = 0; dofIdx < dofCount; dofIdx++)
                {
                    // Both checks run, so a slot with this channel at both sites gets both sites
                    // updated.
                    if (xfrCntl.GetChan1(clsfIdx, dofIdx) == chanNum)
                    {
                        xfrCntl.SetOnThresh1(clsfIdx, dofIdx, chan.OnThresh1);
                        xfrCntl.SetArmThresh1(clsfIdx, dofIdx, armThresh);
                        xfrCntl.SetInGain1(clsfIdx, dofIdx, chan.InputGain);
                    }
                    if (xfrCntl.GetChan2(clsfIdx, dofIdx) == chanNum)
                    {
                        // Same site rule as setXferCntlDOF: single-site uses OnThresh2 and
                        // dual-site uses OnThresh1.
                        if (cntlMode == (int)PCEXferSites.SINGLE_SITE)
                        {
                            xfrCntl.SetOnThresh2(clsfIdx, dofIdx, chan.OnThresh2);
                        }
                        else if (cntlMode == (int)PCEXferSites.DUAL_SITE)
                        {
                            xfrCntl.SetOnThresh2(clsfIdx, dofIdx, chan.OnThresh1);
                        }
                        xfrCntl.SetArmThresh2(clsfIdx, dofIdx, armThresh);
                        xfrCntl.SetInGain2(clsfIdx, dofIdx, chan.InputGain);
                    }
                }
            }

            // Written back even when no slot matched, which rewrites the engine's values
            // unchanged.
            SetMatrix(pceVar, xfrCntl);
        }

        // Preprocess List of DOFClsf for misc PCE Variables
        private static bool setupPCEXfrInputs(DOFClassifier[] classifiers, PCEXfrCntlIn pceXfrCntl, out Matrix clsfIdMap, out Matrix outIdMap, int totalConfDOFs, int onThreshToArmedTime)
        {
            // Column i of the classifier map gets classifier i's number. The output map lists the
            // DOFs of all classifiers back to back. For example, classifier A with DOFs 5 and 7
            // followed by B with DOF 9 gives [5 7 9], and B's slot 0 gets activation column 2. The
            // total DOF count across classifiers must not exceed totalConfDOFs; fewer leaves
            // trailing columns unset.
            clsfIdMap = new Matrix(MatrixType.DOUBLE, 1, classifiers.Length);
            outIdMap = new Matrix(MatrixType.DOUBLE, 1, totalConfDOFs);

            // Number of DOFS
            int totalDofs = 0;

            // The return value is always true as shown; the out maps are the results that callers
            // use.
            for (int clsfIdx = 0; clsfIdx < classifiers.Length; clsfIdx++)
            {
                DOFClassifier clsf = classifiers[clsfIdx];

                clsfIdMap[0, clsfIdx] = clsf.Number;

                IList<DOF> dofArray = clsf.DOFs;

                // set classifier properties except Num of DOF Mapping
                setXferCntlHeader(clsf, clsfIdx, pceXfrCntl, onThreshToArmedTime);


                for (int dofIdx = 0; dofIdx < dofArray.Count; dofIdx++)
                {
                    DOF dof = dofArray[dofIdx];

                    // totalDofs is the running activation column shared by all classifiers, so
                    // classifier order decides each DOF's column.
                    outIdMap[0, totalDofs] = dof.Number;

                    setXferCntlDOF(clsf, clsfIdx, dof, dofIdx, pceXfrCntl);

                    // Sets up OutputColumns e.g. xfrDataOut column idx                    
                    pceXfrCntl.SetActColIdx(clsfIdx, dofIdx, totalDofs);

                    totalDofs++;
                }
            }

            return true;
        }

        /// <summary>
        /// Rejects the setup if any switch event, or the switch event behind any transition, is
        /// still waiting to be configured. Otherwise the builder creates the three switch network
        /// matrices, and they are written only on success.
        /// </summary>
        private static bool applySwitchNetworks(User user, out string detailErr)
        {
            detailErr = string.Empty;

            DOF[] configuredDofs = user.ConfiguredDOFs;
            SwitchEvent[] switchEvents = user.SwitchEvents;
            Transition[] transitions = user.Transitions;
            Group rootGroup = user.RootGroup;
            Matrix switchEventMtrx, switchNodeMtrx, switchMapMtrx;

            // Checked before building so no partial network reaches the engine; the message goes
            // back to the user through applyUserConfToPCE.
            foreach (SwitchEvent switchEvent in switchEvents)
            {
                if (switchEvent.State == DOFState.TO_BE_CONF)
                {
                    detailErr = "Error in switch setup. Make sure all switch events are configured.";
                    return false;
                }
            }

            // Each transition's switch event is cast to SwitchEvent and checked the same way.
            foreach (Transition transition in transitions)
            {
                if (((SwitchEvent)transition.SwitchEvt).State == DOFState.TO_BE_CONF)
                {
                    return false;
                }
            }

            // The builder's detailErr overwrites the empty default, so on failure the caller
            // receives the builder's message.
            bool success = SwitchNetworkBuilder.SetupSwitchNetworks(configuredDofs, switchEvents, transitions, rootGroup, user.PceSettings.SwitchHoldDelay,
                out switchEventMtrx, out switchNodeMtrx, out switchMapMtrx, out detailErr);
            if (success)
            {
                SetMatrix("SWITCH_EVENT", switchEventMtrx);
                SetMatrix("SWITCH_NODE", switchNodeMtrx);
                SetMatrix("SWITCH_MAP", switchMapMtrx);
            }
            return success;
        }

        /// <summary>
        /// Builds the state machine matrices, marks the active path, adds per-DOF scale limits and
        /// writes them all. The matrices are written whatever the builder returned, and the
        /// builder's result only becomes the return value.
        /// </summary>
        private static bool applyStateMachine(StateMachine machine)
        {
            Matrix smNode, smEvent, smSubEvent, smSwitchMap;
            bool success = StateMachineBuilder.SetupSwitchNetworks(machine, out smNode, out smEvent, out smSubEvent, out smSwitchMap);

            // Mark the path to the current node, from each parent to its active child
            Element curChild = machine.RootGroup.CurChild;
            // Row 0 of SM_NODE holds node numbers, row 2 the parent number and row 3 the active
            // child. Starting from the root's current child, the loop writes each parent's active
            // child and moves up. Example: node 4 with parent 2, and node 2 with parent 0: node
            // 2's row 3 becomes 4, then parent 0 ends the loop.
            if (curChild != null)
            {
                int childNum = curChild.Number;
                int colIdx = GetSMNodeColIdx(smNode, 0, childNum);
                int parentNum = 0;
                if (colIdx >= 0)
                {
                    parentNum = (int)smNode[2, colIdx];
                }
                // Every parent number above 0 must appear in row 0; otherwise the column search
                // returns -1, and that -1 is used as an index.
                while (parentNum > 0)
                {
                    int parentColIdx = GetSMNodeColIdx(smNode, 0, parentNum);
                    smNode[3, parentColIdx] = childNum;
                    childNum = parentNum;
                    colIdx = parentColIdx;
                    parentNum = (int)smNode[2, colIdx];
                }
            }

            // Four rows per activation column: the state machine's minimum and maximum for that
            // DOF, then the scaling factor and offset from the DOF definition table. It needs
            // dofIdMap from the classifier step.
            Matrix dofScaleLimit = new Matrix(MatrixType.DOUBLE, 4, dofIdMap.Cols);
            for (int col = 0; col < dofIdMap.Cols; col++)
            {
                int dofNumber = (int)dofIdMap[0, col];
                Range limits = machine.GetDOFLimits(dofNumber);
                dofScaleLimit[0, col] = limits.Min;
                dofScaleLimit[1, col] = limits.Max;
                dofScaleLimit[2, col] = DOFDef.DOFInfoList[dofNumber].ScalingFactor;
                dofScaleLimit[3, col] = DOFDef.DOFInfoList[dofNumber].Offset;
            }

            // The manual override node is cleared on every apply.
            SetDouble("SM_MANUAL_OVR_NODE", 0);
            SetMatrix("SM_NODE", smNode);
            SetMatrix("SM_EVENT", smEvent);
            SetMatrix("SM_SUBEVENT", smSubEvent);
            SetMatrix("SM_SWITCH_MAP", smSwitchMap);
            SetMatrix("SM_DOF_SCALE_LIMIT", dofScaleLimit);

            return success;
        }

        /// <summary>
        /// Linear search of one row that returns the first column whose value equals val, or -1
        /// when none does.
        /// </summary>
        private static int GetSMNodeColIdx(Matrix smNode, int row, int val)
        {
            for (int col = 0; col < smNode.Cols; col++)
            {
                if (smNode[row, col] == val)
                {
                    return col;
                }
            }
            return -1;
        }

        /// <summary>
        /// Maps motors to activation columns and DA channels, derives gain, offset and limits for
        /// each of the 16 DA channels, writes the output board and CAN settings, and resets motor
        /// enables when the engine's count differs from the device's. It always returns true as
        /// shown; failed writes throw.
        /// </summary>
        private static bool applyMotorConfToPCE(OutDevice device)
        {
            Motor[] motors = device.Motors;
            Matrix motorMap = new Matrix(MatrixType.DOUBLE, device.MotorCount, dofIdMap.Cols, 0.0);
            Matrix motorDaMap = new Matrix(MatrixType.DOUBLE, device.MotorCount, 2, 0.0);
            Range[] motorLimits = new Range[device.MotorCount];
            // Defaults of -100 to 100 cover any DA channel or motor that is not given its own
            // limits below. DA channel numbers are used as indices and must lie in 0 to 15.
            Range[] daChanLimits = new Range[16];

            for (int i = 0; i < daChanLimits.Length; i++)
            {
                daChanLimits[i] = new Range(-100, 100);
            }
            for (int i = 0; i < motorLimits.Length; i++)
            {
                motorLimits[i] = new Range(-100, 100);
            }

            // MOTOR_MAP gets a 1 at (motor row, activation column of the motor's DOF); a motor
            // whose DOF has no activation column leaves its row all zero.
            for (int motorIdx = 0; motorIdx < motors.Length; motorIdx++)
            {
                Motor motor = motors[motorIdx];
                int dofId = device.MapMotorToDOF(motor).ID;
                int actMapIdx = GetDOFActMapIdx(dofId);

                double outputMinLimit = -100;
                double outputMaxLimit = 100;
                // If the device's DOF info lookup throws, the -100 to 100 defaults are kept for
                // this motor.
                try
                {
                    outputMinLimit = device.GetDOFInfo(dofId).OutputMinLimit;
                    outputMaxLimit = device.GetDOFInfo(dofId).OutputMaxLimit;
                }
                catch
                {
                    // keep the default limits
                }
                motorLimits[motorIdx] = new Range(outputMinLimit, outputMaxLimit);

                if (actMapIdx >= 0)
                {
                    motorMap[motorIdx, actMapIdx] = 1;
                }

                // When a motor has several DA channel sets, the last set decides its MOTOR_DA_MAP
                // row.
                foreach (DAChannelSet daChans in motor.DA_Chans)
                {
                    // When the device's defined side matches the user's selected side, or the set
                    // is not side sensitive, the negative channel goes to column 0 and the
                    // positive to column 1; otherwise the two are swapped.
                    if (device.DefinedLeft == User.Current.OutDeviceSelectedLeft || !daChans.SideSensitive)
                    {
                        motorDaMap[motorIdx, 0] = daChans.NegDOFSigChanNumber;
                        motorDaMap[motorIdx, 1] = daChans.PosDOFSigChanNumber;
                    }
                    else
                    {
                        motorDaMap[motorIdx, 1] = daChans.NegDOFSigChanNumber;
                        motorDaMap[motorIdx, 0] = daChans.PosDOFSigChanNumber;
                    }
                    // Each DA channel takes its motor's limits; a channel shared by two motors
                    // keeps the limits of the later motor.
                    daChanLimits[(int)daChans.NegDOFSigChanNumber] = motorLimits[motorIdx];
                    daChanLimits[(int)daChans.PosDOFSigChanNumber] = motorLimits[motorIdx];
                }
            }

            SetMatrix("MOTOR_MAP", motorMap);
            SetMatrix("MOTOR_DA_MAP", motorDaMap);
            // Disposed only after both writes; an exception from SetMatrix skips these calls.
            motorMap.Dispose();
            motorDaMap.Dispose();

            Matrix daGain = new Matrix(MatrixType.DOUBLE, 16, 1, 0.0);
            Matrix daOffset = new Matrix(MatrixType.FLOAT, 16, 1, 0.0);
            Matrix daDofLimit = new Matrix(MatrixType.DOUBLE, 16, 2, 0.0);

            // A second pass goes through the device's DOFs, so a DA channel reached through
            // several motors keeps the values of the last one visited.
            foreach (OutDeviceDOFInfo dofInfo in device.DOFs)
            {
                foreach (Motor motor in dofInfo.Motors)
                {
                    foreach (DAChannelSet daChans in motor.DA_Chans)
                    {
                        int negChan = (int)daChans.NegDOFSigChanNumber;
                        int posChan = (int)daChans.PosDOFSigChanNumber;

                        // The gain is negated only when the side is mismatched, the set is side
                        // sensitive and one channel carries both directions; a gain of 2.5 then
                        // becomes -2.5. A mismatched side with two separate channels is handled by
                        // the swap in MOTOR_DA_MAP instead.
                        if (device.DefinedLeft != User.Current.OutDeviceSelectedLeft && daChans.SideSensitive &&
                            daChans.NegDOFSigChanNumber == daChans.PosDOFSigChanNumber)
                        {
                            daGain[negChan, 0] = -daChans.Gain;
                            daGain[posChan, 0] = -daChans.Gain;
                        }
                        else
                        {
                            daGain[negChan, 0] = daChans.Gain;
                            daGain[posChan, 0] = daChans.Gain;
                        }
                        daOffset[negChan, 0] = daChans.Offset;
                        daOffset[posChan, 0] = daChans.Offset;

                        daDofLimit[negChan, 0] = daChanLimits[negChan].Min;
                        daDofLimit[posChan, 0] = daChanLimits[posChan].Min;
                        daDofLimit[negChan, 1] = daChanLimits[negChan].Max;
                        daDofLimit[posChan, 1] = daChanLimits[posChan].Max;
                    }
                }
            }

            SetMatrix("DA_DOF_LIMIT", daDofLimit);
            SetMatrix("DA_GAIN", daGain);
            SetMatrix("DA_OFFSET", daOffset);
            SetDouble("DAQ_OUT_RANGE", device.DaqOutRange);
            daGain.Dispose();
            daOffset.Dispose();

            SetDouble("DAQ_OUT_BOARD", device.BoardNum);
            SetDouble("DAQ_OUT_SUBBOARD", device.SubBoardNum);
            SetDouble("DAQ_OUT_BOARD_TYPE", (int)device.OutDeviceType);
            SetDouble("DAQ_OUT_BOARD_SUBTYPE", (int)device.OutDeviceSubtype);
            SetDouble("DAQ_SERIAL_BPS", (int)device.SerialBPS);

            Matrix canOSetup;
            // One column per feed across all output CAN devices; for example, devices with 2 and 3
            // feeds give 5 columns. Rows 0 to 7 hold IDs, sample bits, the first channel, the
            // channel count, offset 0 and scale 1, and rows 8 to 15 hold up to eight channel
            // gains.
            if (device.OutDeviceType == OutDeviceType.CAN || device.OutDeviceType == OutDeviceType.CANUDP)
            {
                CANDeviceSettings canDevSettings = CANDeviceSettings.CurrentCANOutDev;

                int nFeedsTot = 0;
                foreach (CANDevice canDevice in canDevSettings.CanDevices)
                {
                    nFeedsTot += canDevice.Feeds.Count;
                }

                canOSetup = new Matrix(MatrixType.DOUBLE, 16, nFeedsTot, 0.0);

                int feedIdx = 0;
                foreach (CANDevice canDevice in canDevSettings.CanDevices)
                {
                    double sOffset = 0;
                    double scale = 1;

                    foreach (CANSubDevice subDevice in canDevice.Feeds)
                    {
                        canOSetup[0, feedIdx] = subDevice.NID;
                        canOSetup[1, feedIdx] = canDevice.BaseNID;
                        canOSetup[2, feedIdx] = canDevice.NID;
                        canOSetup[3, feedIdx] = canDevice.SampBits;
                        canOSetup[4, feedIdx] = subDevice.FirstChan;
                        canOSetup[5, feedIdx] = subDevice.NumberOfChans;
                        canOSetup[6, feedIdx] = sOffset;
                        canOSetup[7, feedIdx] = scale;

                        // Each channel gain goes into the next row from 8 on, so a feed with more
                        // than eight channels runs past the 16 rows.
                        int channelIdx = 8;
                        foreach (Channel channel in subDevice.Channels)
                        {
                            canOSetup[channelIdx++, feedIdx] = channel.InputGain;
                        }
                        feedIdx++;
                    }
                }
            }
            else
            {
                // A zero-filled 2x1 placeholder is written for non-CAN devices so CAN_OSETUP
                // always exists.
                canOSetup = new Matrix(MatrixType.DOUBLE, 2, 1, 0.0);
            }
            SetMatrix("CAN_OSETUP", canOSetup);

            // ResetMotorEnable runs only when the engine's enable vector no longer has one row per
            // motor. It also turns off motor output and manual control.
            Matrix motorEnable = new Matrix(MatrixType.DOUBLE);
            PCELib.GetMatrix("MOTOR_ENABLE", out motorEnable);
            if (motorEnable.Rows != device.MotorCount)
            {
                ResetMotorEnable(device.MotorCount);
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Pads FeatSelects to 32 entries, fills unset (0) entries of listed channels with the
        /// single FeatSelect, then, when channels are listed, rebuilds FeatSelect as the bitwise OR
        /// of all entries. Example: an empty list, ChanNums {2} and FeatSelect 5 give entry 1 = 5
        /// and FeatSelect 5; entries 1 and 4 would give 5. It changes patrec in place and never
        /// trims lists longer than 32.
        /// </summary>
        public static void syncFeatSelects(PatternRecognition patrec)
        {
            if (patrec.FeatSelects.Count < 32)
            {
                for (int i = patrec.FeatSelects.Count; i < 32; i++)
                {
                    patrec.FeatSelects.Add(0);
                }
            }

            // Existing nonzero entries win over the single value, so per-channel choices read from
            // the engine survive.
            for (int i = 0; i < patrec.ChanNums.Count; i++)
            {
                if (patrec.FeatSelects[patrec.ChanNums[i] - 1] == 0)
                {
                    patrec.FeatSelects[patrec.ChanNums[i] - 1] = patrec.FeatSelect;
                }
            }

            // Without listed channels, FeatSelect keeps its value even if the list holds nonzero
            // entries.
            if (patrec.ChanNums.Count > 0)
            {
                patrec.FeatSelect = 0;
                for (int i = 0; i < patrec.FeatSelects.Count; i++)
                {
                    patrec.FeatSelect = (uint)(patrec.FeatSelect | patrec.FeatSelects[i]);
                }
            }            
        }
        #region Get/Set PCE Variables


        /// <summary>
        /// Gets string type PCE Vars from MathEngine
        /// </summary>
        /// <returns>List of all string type vars</returns>
        public static List<string> GetAllPCEVars()
        {
            // The array is replaced through the out argument, so its preallocated size does not
            // cap the result.
            string[] stringSet = new string[2000];
            List<string> allPCEVars = new List<string>();

            // On failure an empty list is returned after logging, so callers cannot tell failure
            // from an empty engine.
            if (PCELib.GetVarList(0, PCESlaveDirection.All, out stringSet) != 0)
            {
                Logger.error("Unable to obtain list of all PCE variables", true);
                return allPCEVars;
            }

            allPCEVars.Clear();
            foreach (string str in stringSet)
            {
                allPCEVars.Add(str);
            }

            // sorting for user convenience
            allPCEVars.Sort();
            return allPCEVars;
        }
        #endregion
       
        #region set Pattern Recognition PCE vars


        /// <summary>
        /// Get pattern Recognition Model PCE variables
        /// </summary>
        /// <param name="patRec">patRec.Classfier contains the desired classifier</param>
        /// <returns>true if successful</returns>
        public static bool GetClassifierModelPCEVars(PatternRecognition patRec)
        {
            // Temporary matrix just for return
            Matrix trainOutMatrix = new Matrix();


            // For Remote Mode (Client), PCE Program resides on Clinet PC
            // no need to ask for feature reduction variables
            if (!PCELib.GetRemoteMode())
            {                    
                 Matrix adjRMtrx = new Matrix();
                // Local mode also reads the feature-reduction variables. Any failed read logs and
                // returns false at once, and fields read before it stay updated on patRec.
                if (PCELib.GetMatrix("ADJR" + patRec.Number.ToString(), out adjRMtrx) != 0)
                {
                    Logger.error("Error getting PCE var ADJRn", true);
                    return false;
                }
                patRec.AdjR = (MgdMatrix)adjRMtrx;

                Matrix UldaGMtrx = new Matrix();
                if (PCELib.GetMatrix("ULDA_G" + patRec.Number.ToString(), out UldaGMtrx) != 0)
                {
                    Logger.error("Error getting PCE var ULDA_Gn", true);
                    return false;
                }
                patRec.UldaG = (MgdMatrix)UldaGMtrx;


                Matrix FeatMeanMtrx = new Matrix();
                if (PCELib.GetMatrix("FEAT_MEANS" + patRec.Number.ToString(), out FeatMeanMtrx) != 0)
                {
                    Logger.error("Error getting PCE var FEAT_MEANSn", true);
                    return false;
                }
                patRec.FeatMeans = (MgdMatrix)FeatMeanMtrx;

                Matrix ReducFeatMtrx = new Matrix();
                if (PCELib.GetMatrix("REDUC_FEAT", out ReducFeatMtrx) != 0)
                {
                    Logger.error("Error getting PCE var REDUC_FEAT", true);
                    return false;
                }
                patRec.ReducFeat = (MgdMatrix)ReducFeatMtrx;
                
                
                // trainOutMatrix is only filled here. In remote mode it stays the empty
                // placeholder, which is why the warning below also checks for remote mode.
                if (PCELib.GetMatrix("REDUC_CLASS", out trainOutMatrix) != 0)
                {
                    Logger.error("Error getting PCE var REDUC_CLASS", true);
                    return false;
                }
                patRec.ReducClass = (MgdMatrix)trainOutMatrix;
                

            }


            // Application of Feature Select and Channel Number
            Matrix featureSelectMat = new Matrix();
            // FEAT_SELECT is shared by all classifiers; only this classifier's column, Number - 1,
            // is copied.
            if (PCELib.GetMatrix("FEAT_SELECT", out featureSelectMat) != 0)
            {
                Logger.error("Error getting PCE var FEAT_SELECT", true);
                return false;
            }
            // A single-row matrix is ignored and the current per-channel list is kept;
            // syncFeatSelects then pads and merges in either case.
            if (featureSelectMat.Rows > 1)
            {
                patRec.FeatSelects.Clear();
                
                for (int i = 0; i < featureSelectMat.Rows; i++)
                {                    
                    patRec.FeatSelects.Add((uint)featureSelectMat[i, patRec.Number - 1]);
                    
                }                
            }
            syncFeatSelects(patRec);


            // channel MAV
            Matrix ClasChanMavMtrx = new Matrix();
            if (PCELib.GetMatrix("CLAS_CHAN_MAV" + patRec.Number.ToString(), out ClasChanMavMtrx) != 0)
            {
                Logger.error("Error getting PCE var CLAS_CHAN_MAV", true);
                return false;
            }
            patRec.ClasChanMav = (MgdMatrix)ClasChanMavMtrx;

            Matrix ClasNormFactorMtrx = new Matrix();
            if (PCELib.GetMatrix("CLAS_NORM_FACTOR" + patRec.Number.ToString(), out ClasNormFactorMtrx) != 0)
            {
                Logger.error("Error getting PCE var CLAS_NORM_FACTOR", true);
                return false;
            }
            patRec.ClasNormFactor = (MgdMatrix)ClasNormFactorMtrx;

            Matrix WgMtrx = new Matrix();
            if (PCELib.GetMatrix("WG" + patRec.Number.ToString(), out WgMtrx) != 0)
            {
                Logger.error("Error getting PCE var WGn", true);
                return false;
            }
            patRec.Wg = (MgdMatrix)WgMtrx;

            Matrix CgMtrx = new Matrix();
            if (PCELib.GetMatrix("CG" + patRec.Number.ToString(), out CgMtrx) != 0)
            {
                Logger.error("Error getting PCE var CGn", true);
                return false;
            }
            patRec.Cg = (MgdMatrix)CgMtrx;


            // Classifier has been trained
            patRec.Trained = true;

            // A REDUC_CLASS with zero rows still counts as trained, but a warning is logged.
            if (trainOutMatrix.Rows == 0 && PCELib.GetRemoteMode() == false)
            {
                Logger.warn("Classifier built but insufficient train data to build scatter plot data", true);
            }

            return true;
        }

        /// <summary>
        /// Local mode joins the root folder and the train DAQ folder; remote mode uses the engine's
        /// CAPS_BASE_FOLDER instead. It always returns true; failed reads or writes throw.
        /// </summary>
        public static bool SetPCETrainDAQFolder() {

            string trainDAQFolder = "";

            if (!PCELib.GetRemoteMode()) {
                trainDAQFolder = CONSTANTS.ROOT_DIR + CONSTANTS.__TRAINDAQ_FOLDER;
            } else {
                string baseFolder;
                GetString("CAPS_BASE_FOLDER", out baseFolder);
                trainDAQFolder = baseFolder + CONSTANTS.__TRAINDAQ_FOLDER;
            }

            SetString("TRAIN_DAQ_FOLDER", trainDAQFolder);

            return true;
        }


        /// <summary>
        /// Stops PCE, rewrites the whole configuration including classifiers, then overlays this
        /// classifier's training variables. Any exception, including those from SetPCEConfig, is
        /// logged and turned into false.
        /// </summary>
        public static bool SetTrainClassifierPCEVars(PatternRecognition patRec, bool saveFeatures)
        {
            try
            {
                // Stopped first so variables are not rewritten while the engine loop reads them.
                EnsurePCEStopped();

                SetPCEConfig(User.Current, true);
                // Set after SetPCEConfig, so it replaces the -1 that SetPCEConfig writes for file
                // playback.
                SetDouble("MIN_INTERLOOP_SLEEP_MS", 0);

                SetDouble("TRAIN_CLASFR_NUM", patRec.Number);


                // Get the Feature Select and Set according to given Pattern Recognition
                Matrix featSelectMatrix = new Matrix();

                // Read back from the engine (just written by SetPCEConfig) so other classifiers'
                // columns are kept.
                if (PCELib.GetMatrix("FEAT_SELECT", out featSelectMatrix) != 0)
                {
                    Logger.error("Failed to Get PCE Var FEAT_SELECT", true);
                    return false;
                }

                #region Resisze Matrix

                // Data is inconsistent between front-and-backend...
                if (featSelectMatrix.Cols < patRec.Number)
                {
                    // Grows the matrix to Number columns while keeping its values: copy to a
                    // temporary, reset the size, copy back. For example, 4 columns and Number 6
                    // give 6 columns.
                    Matrix tempClfsMtrx = new Matrix(MatrixType.DOUBLE, featSelectMatrix.Rows, featSelectMatrix.Cols);
                    
                    tempClfsMtrx.CopyValues(featSelectMatrix);

                    featSelectMatrix.resetMatrix( MatrixType.DOUBLE, tempClfsMtrx.Rows, patRec.Number);

                    featSelectMatrix.CopyValues(tempClfsMtrx);
                }
                #endregion


                // Same two cases as applyPRVarsToPCE, except that here the per-channel list is
                // copied only for as many rows as it holds.
                if (patRec.FeatSelects.Count == 0) {
                    for (int i = 0; i < patRec.ChanNums.Count; i++) {
                        featSelectMatrix[patRec.ChanNums[i] - 1, patRec.Number - 1] = patRec.FeatSelect;
                    }
                } else {
                    for (int i = 0; i < patRec.FeatSelects.Count; i++) {
                        featSelectMatrix[i, patRec.Number - 1] = patRec.FeatSelects[i];
                    }
                }                


                SetMatrix("FEAT_SELECT", featSelectMatrix);


                
                
                //Set outputs based on what PatternRecognition class desires
                Matrix outMat = new Matrix(MatrixType.DOUBLE, patRec.Clases.Count, 1);

                // The class list is written through PCELib directly with an extra argument, and
                // its return code is checked here instead of throwing.
                for (int i = 0; i < patRec.Clases.Count; i++)
                {
                    outMat[i, 0] = patRec.Clases[i].Number;
                }

                // Training Number
                if (PCELib.SetMatrix("CLASFR_CLAS" + patRec.Number.ToString(), outMat, 16) != 0)
                {
                    Logger.error("Failed to set PCE Var CLASFR_CLAS" + patRec.Number.ToString(), true);
                    return false;
                }

                // Array representing if a channel is in which classifier
                Matrix chanInMat = new Matrix();
                // Only the count of listed channels is compared with the row count; the channel
                // numbers themselves index rows below.
                if (PCELib.GetMatrix("CLASFR_CHAN", out chanInMat) != 0)
                {
                    Logger.error("Failed to Get PCE Var CLASFR_CHAN", true);
                    return false;
                }

                // Not having enough channel capacity?
                if (patRec.ChanNums.Count > chanInMat.Rows)
                {
                    Logger.error("PCE Var CLASFR_CHAN max channel capacity inadequate", true);
                    return false;
                }

                
                // Data Inconsistency? | Front > Back end
                if (chanInMat.Cols < patRec.Number)
                {
                    // The grown matrix is zero filled before the old values are copied in, so new
                    // classifier columns start with no channels.
                    Matrix newChanClfs = new Matrix(MatrixType.DOUBLE, chanInMat.Rows, patRec.Number, 0.0);
                    
                    newChanClfs.CopyValues(chanInMat);
                    
                    chanInMat = newChanClfs;
                }


                // Only sets listed channels to 1 in this classifier's column; other cells keep
                // their engine values.
                for (int i = 0; i < patRec.ChanNums.Count; i++)
                {
                    chanInMat[patRec.ChanNums[i] - 1, patRec.Number - 1] = 1;
                }
                SetMatrix("CLASFR_CHAN", chanInMat);

                // The feature folder is cleared, and the train DAQ folder is set again for local
                // or remote mode.
                SetString("TRAIN_FEAT_FOLDER", "");
                SetPCETrainDAQFolder();
            } catch (System.Exception exp) {
                Logger.error("Error setting Classifier train PCE variables: " + exp.Message, true);
                return false;
            }
            return true;
        }

         /// <summary>
         /// Prepares the arms' speeds and DOF mapping in PCE.
         /// </summary>
        public static bool ApplyVRSpeedsToPCE(User user)
        {
            // Returns false when no classifier pass has built dofIdMap; applyUserConfToPCE turns
            // that into an exception.
            if (dofIdMap == null)
            {
                return false;
            }

            SetDouble("VR_NORMALIZE", user.VrSettings.VRSpeedsNormalized);

            // Output intervals per second: a sample frequency of 1000 and a frame increment of 25
            // give 40.
            double outputIntervalRate = user.PceSettings.SampFreq / user.PceSettings.FrameInc;

            Matrix vrSpeeds = new Matrix(MatrixType.DOUBLE, 1, dofIdMap.Cols);
            for (int actMapIdx = 0; actMapIdx < vrSpeeds.Cols; actMapIdx++)
            {
                int dofNumber = (int)dofIdMap[0, actMapIdx];
                // Every activation column must map to a DOF the user has; otherwise this throws.
                DOF dof = user.FindDOF(dofNumber);

                if (dof == null) {                    
                    throw new Exception("ApplyVRSpeedsToPCE(), DOF '" + dofNumber + "' not found in user.");
                }

                // Normalized mode derives each speed from the step count and the interval rate;
                // otherwise the stored VR speed is used as is.
                if (user.VrSettings.VRSpeedsNormalized)
                {
                    vrSpeeds[0, actMapIdx] = dof.CalculateNormalizedSpeed(user.VrSettings.VRSpeedNormalizationSteps, outputIntervalRate);
                }
                else
                {
                    vrSpeeds[0, actMapIdx] = dof.VRSpeed;
                }                
            }

            // One gain per activation column, in dofIdMap order.
            SetMatrix("VR_GAIN", vrSpeeds);

            return true;
        }

        /// <summary>
        /// Switches one filter's step on or off, then sets or clears that filter's flag bits in
        /// FILTER_CHAN for every non-EM input. It returns false when the matrix cannot be read or
        /// its length differs, and the step control has already been changed by then.
        /// </summary>
        public static bool EnableFilter(bool[] emInputs, PCEFilterType filterType, bool enable) {
            PCEStepID stepId = PCEStepID.EXTRACT__FILTERS___FILTER_ONE___BANDPASS;

            // Types with no case here keep the bandpass step. The combined bandpass-and-notch type
            // also drives only the bandpass step, while its full value is applied as flag bits
            // below.
            switch (filterType) {
                case PCEFilterType.Eliminator_BP:
                    stepId = PCEStepID.EXTRACT__FILTERS___FILTER_ONE___BANDPASS;
                    break;
                case PCEFilterType.Eliminator_NF:
                    stepId = PCEStepID.EXTRACT__FILTERS___FILTER_TWO___NF;
                    break;
                case PCEFilterType.Eliminator_EC:
                    stepId = PCEStepID.EXTRACT__FILTERS___FILTER_FOUR___EC;
                    break;
                case PCEFilterType.Eliminator_HP:
                    stepId = PCEStepID.EXTRACT__FILTERS___FILTER_SIX___HP;
                    break;
                case PCEFilterType.Eliminator_EM:
                    stepId = PCEStepID.EXTRACT__FILTERS___FILTER_EIGHT___EM;
                    break;
                case PCEFilterType.Eliminator_BPandNF:
                    stepId = PCEStepID.EXTRACT__FILTERS___FILTER_ONE___BANDPASS;
                    break;
            }

            SetControl(stepId, enable);

            Matrix filterChan = new Matrix();
            if (PCELib.GetMatrix("FILTER_CHAN", out filterChan) != 0)
            {
                Logger.error("Cannot get matrix 'FILTER_CHAN'", true);
                return false;
            }

            // One row per input is required so that emInputs[i] lines up with row i.
            if (filterChan.Rows != emInputs.Length)
            {
                Logger.error("FILTER_CHAN and EMInput arrays don't have the same length", true);
                return false;
            }

            // EM inputs are skipped, matching SetPCEConfig, which writes 0 for them.
            for (int i = 0; i < filterChan.Rows; ++i)
            {
                if (emInputs[i])
                {
                    continue;
                }
                // Cells are converted to uint so bit operations apply. With a flag value f,
                // enabling gives v | f and disabling gives v & ~f; for example, 3 with f = 4
                // becomes 7, and 7 becomes 3.
                uint v = (uint)filterChan[i, 0];
                if (enable)
                {
                    v |= (uint)filterType;
                }
                else
                {
                    v &= ~(uint)filterType;
                }
                filterChan[i, 0] = v;
            }

            SetMatrix("FILTER_CHAN", filterChan);

            return true;
        }

        /// <summary>
        /// Builds the PCE_USER_STATS_RQST column of request IDs. When disabled it writes a matrix
        /// with zero rows. When enabled it starts with every PCEUserStatReqd value, adds the
        /// requested items, and expands the switch and DOF property requests into per-switch and
        /// per-DOF IDs using the static ID maps.
        /// </summary>
        public static void BldUserStatsRqst(List<double> rqstdItems, bool enabl)
        {
            int i = 0;
            int h;
            bool prps_rqd = false;
            bool sw_rqd = false;
            bool sw_override = true;
            bool searchFort;
            DOF[] configGrasps = User.Current.ConfiguredGrasps;
            List<double> RqstMtrA = new List<double>();
            Matrix RqstMtrx;

            if (enabl)
            {

                // Enum values are always listed first, and requested items equal to them are added
                // again because duplicates are not removed.
                foreach (int RqId in Enum.GetValues(typeof(PCEUserStatReqd))) {
                    RqstMtrA.Add(RqId);
                }

                // The two expanding request codes set flags instead of being added; every other
                // item is passed through as given.
                foreach (double RqItm in rqstdItems)
                {
                    int aa = (int)RqItm;
                    switch (aa)
                    {
                        case (int)PCEUserStatReqd.PCE_USER_STATS_SW_VALS:
                            sw_rqd = true;
                            break;
                        case (int)PCEUserStatReqd.PCE_USER_STATS_DOF_PROPS:
                            prps_rqd = true;
                            break;
                        default:
                            RqstMtrA.Add(RqItm);
                            break;
                    }
                }

                // One ID per switch activation column, 2052 + h; column 0 gives 2052.
                if (sw_rqd)
                {
                    for (h = 0; h < swtIdMap.Cols; h++)
                    { RqstMtrA.Add(2051 + h + 1); }
                }

                if (prps_rqd)
                {
                    for (h = 0; h < dofIdMap.Cols; h++)
                    {
                        // Checks whether this DOF is a configured grasp.
                        searchFort = false;
                        foreach (DOF conf_grs in configGrasps)
                        {
                            if (conf_grs.Number == dofIdMap[0, h])
                            {
                                searchFort = true;
                            }
                        }

                        // The first block of 21 IDs is added for every non-grasp DOF. sw_override
                        // starts true and is cleared after the first grasp DOF, so only the first
                        // grasp in column order also gets this block.
                        if ((!searchFort) | (sw_override))
                        {
                            for (int s = 0; s < 21; s++)
                            {
                                RqstMtrA.Add((1000 + (dofIdMap[0, h] * 42) + s));
                            }
                        }

                        if ((searchFort))
                        {
                            sw_override = false;
                        }

                        // The second block is added for every DOF. DOF 3 gets 1126 to 1146 from
                        // the first block (if any) and 1147 to 1167 from this one.
                        for (int s = 0; s < 21; s++)
                        {
                            RqstMtrA.Add((1000 + (dofIdMap[0, h] * 42) + 21 + s));
                        }
                    }
                }
            }

            // Sized to the full list, but only the first 2000 entries are written below.
            RqstMtrx = new Matrix(MatrixType.DOUBLE, RqstMtrA.Count, 1);

            foreach (double RqItm in RqstMtrA)
            {
                if (i < 2000)
                { RqstMtrx[i++, 0] = RqItm; }
            }

            SetMatrix("PCE_USER_STATS_RQST", RqstMtrx);

        }

        /// <summary>
        /// Set PCE configurations based on user.
        /// All the other PCE configuration functions will call this
        /// Calling it explicityly is only required when the PCE memory loss a configuration.
        /// </summary>
        /// <param name="user">User whose settings to be used</param>
        /// <param name="applyClassifiers">Enable/Disable Classifier Application</param>
        public static bool SetPCEConfig(User user, bool applyClassifiers)
        {
            // The engine's close permission is turned off for the whole configuration and restored
            // in finally, including on the early false return and on exceptions, which are not
            // caught here.
            bool isClose = PCELib.IsCloseEnabled();
            PCELib.EnableClose(false);
            try
            {
                // Starts with the EM flag; each enabled filter adds its flag, and the total goes
                // into FILTER_CHAN for every non-EM input.
                uint filterFlags = (uint)PCEFilterType.Eliminator_EM;
                SetControl(PCEStepID.CONFIGURE__SETUP__INPUT_DEVICE, true);

                // Reset frame counter
                SetDouble("FRAME_CNT", 0);
                InDevice inDevice = user.InDeviceSettings;
                StringBuilder outVars = new StringBuilder("");
                CANDeviceSettings canDevSettings;
                int nChannelsTot;

                // Local mode uses backslashes under the user folder. Remote mode reads
                // USER_BASE_FOLDER from the engine, which applyPRVarsToPCE sets, so it comes from
                // an earlier configuration pass.
                if (!PCELib.GetRemoteMode()) {
                    PCELib.SetString("PCE_VAR_OUT_FOLDER", User.CurrentUserParentFolder + "\\DATA\\PVD\\");
                } else {
                    string baseFolder;
                    GetString("USER_BASE_FOLDER", out baseFolder);
                    PCELib.SetString("PCE_VAR_OUT_FOLDER", baseFolder + "DATA/PVD/");
                }

                PCELib.SetString("PCE_VAR_OUT_FNAME", User.Current.PceSettings.VarFile.PceVarFileName);
                if (User.Current.PceSettings.VarFile.PceVarDaqRecordLock) {
                    PCELib.SetDouble("PCE_VAR_DAQ_RECORD_LOCK", 1.0);
                } else {
                    PCELib.SetDouble("PCE_VAR_DAQ_RECORD_LOCK", 0.0);
                }

                // Each name is followed by "|", including the last; names A and B give "A|B|".
                // When disabled, an empty string is written.
                if (User.Current.PceSettings.VarFile.Enabled)
                {
                    foreach (string variable in User.Current.PceSettings.VarFile.PceVarFileVars)
                    {
                        outVars.Append(variable + "|");
                    }
                }
                PCELib.SetString("PCE_VAR_OUT_VARS", outVars.ToString());

                if (inDevice.IsFileDevice)
                {
                    string playbackFile = inDevice.FileName;
                    if (PCELib.GetRemoteMode())
                    {                        
                        string baseFolder;
                        GetString("CAPS_BASE_FOLDER", out baseFolder);
                        string capsv2Folder = "CAPSv2\\";
                        // In remote mode the local path is cut after the CAPSv2 folder marker and
                        // moved under the engine's base folder, with backslashes turned into
                        // slashes; for example, D:\x\CAPSv2\Rec\f.dat with base "/b/" gives
                        // "/b/Rec/f.dat". A path without the marker, or one that starts with it,
                        // fails.
                        int capsFolderIdx = playbackFile.IndexOf(capsv2Folder);
                        if (capsFolderIdx > 0)
                        {                           
                            playbackFile = playbackFile.Substring(capsFolderIdx + capsv2Folder.Length);
                            playbackFile = baseFolder + playbackFile;
                            playbackFile = playbackFile.Replace("\\", "/");                           
                        }
                        else
                        {
                            Logger.error("Invalid playback file path: " + playbackFile, true);
                            return false;
                        }
                        
                    }
                    
                    SetString("DAQ_IN_FNAME", playbackFile);
                    SetDouble("USE_FILE_FRAMING", inDevice.UseFileFraming);
                    // File playback writes -1 as the loop sleep; SetTrainClassifierPCEVars later
                    // replaces it with 0.
                    SetDouble("MIN_INTERLOOP_SLEEP_MS", -1);                    
                }
                else
                {
                    // For a hardware device, the playback file name is cleared so the engine reads
                    // the board instead.
                    nChannelsTot = inDevice.NumChannels;

                    SetString("DAQ_IN_FNAME", ""); // reset

                    SetDouble("DAQ_BOARD_TYPE", (double)inDevice.DeviceType);
                    SetDouble("DAQ_BOARD", inDevice.BoardNum);

                    // Row 0 numbers the channels from 1 and row 1 is 0; four channels give [1 2 3
                    // 4; 0 0 0 0].
                    Matrix daqChan = new Matrix(MatrixType.DOUBLE, 2, nChannelsTot);

                    for (int chanMapIdx = 0; chanMapIdx < daqChan.Cols; chanMapIdx++)
                    {
                        daqChan[0, chanMapIdx] = chanMapIdx + 1;
                        daqChan[1, chanMapIdx] = 0;
                    }

                    SetMatrix("DAQ_CHAN", daqChan);
                }

                // Input CAN setup is written for every device type, with zero columns when no CAN
                // devices are set.
                canDevSettings = CANDeviceSettings.CurrentCANInDev;

                nChannelsTot = 0;
                foreach (CANDevice device in canDevSettings.CanDevices) {
                    nChannelsTot += device.Feeds.Count;
                }


                // One column per feed. Rows 0 to 7 are the feed header, rows 8 to 15 hold up to
                // eight channel gains, row 16 the sample rate and row 17 the optional flag.
                // deviceIdx counts feeds, not devices.
                Matrix canIsetup = new Matrix(MatrixType.DOUBLE, 18, nChannelsTot, 0.0);
                Matrix canMask = new Matrix(MatrixType.DOUBLE, 1, 1, 0.0);
                Matrix canFilter = new Matrix(MatrixType.DOUBLE, 2, 1, 0.0);

                int deviceIdx = 0;
                foreach (CANDevice device in canDevSettings.CanDevices) {
                    // Scaling factor to convert to float
                    double scale = (device.MaxValue - device.MinValue) / 10;
                    // scale = (Max - Min) / 10 and offset = ((Min + 5) / 10) * 65535; a range of
                    // -5 to 5 gives scale 1 and offset 0, and 0 to 10 gives scale 1 and offset
                    // 32767.5.
                    double sOffset = ((device.MinValue - -5) / 10) * 65535; 

                    foreach (CANSubDevice subDevice in device.Feeds) {
                        canIsetup[0, deviceIdx] = subDevice.NID;
                        canIsetup[1, deviceIdx] = device.BaseNID;
                        canIsetup[2, deviceIdx] = device.NID;
                        canIsetup[3, deviceIdx] = device.SampBits;
                        canIsetup[4, deviceIdx] = subDevice.FirstChan;
                        canIsetup[5, deviceIdx] = subDevice.NumberOfChans;
                        canIsetup[6, deviceIdx] = sOffset;
                        canIsetup[7, deviceIdx] = scale;

                        int channelIdx = 8;
                        foreach (Channel channel in subDevice.Channels) {
                            canIsetup[channelIdx++, deviceIdx] = channel.InputGain;
                        }
                        canIsetup[16, deviceIdx] = device.SampRate;
                        canIsetup[17, deviceIdx] = Convert.ToDouble(device.InputOptional);
                        deviceIdx++;
                    }
                }

                SetMatrix("CAN_ISETUP", canIsetup);
                SetMatrix("CAN_MASK", canMask);
                SetMatrix("CAN_FILTER", canFilter);

                SetString("DAQ_OUT_FNAME", "");

                PCESettings pceSettings = user.PceSettings;
                SetDouble("DAQ_SAMP", pceSettings.SampFreq);
                SetDouble("DAQ_FRAME", pceSettings.FrameLen);
                SetDouble("DAQ_FRINC", pceSettings.FrameInc);
               
               
                

                #region Filtering

                // Setting bandpass filter
                if (pceSettings.BpEnable)
                {
                    filterFlags |= (uint)PCEFilterType.Eliminator_BP;
                }
                SetControl(PCEStepID.EXTRACT__FILTERS___FILTER_ONE___BANDPASS, pceSettings.BpEnable);
                SetDouble("BP_LO_CUT", pceSettings.BpLoCut);
                SetDouble("BP_HI_CUT", pceSettings.BpHiCut);
                SetDouble("BP_LO_ORD", pceSettings.BpLoOrd);
                SetDouble("BP_HI_ORD", pceSettings.BpHiOrd);

                // Setting notch filter
                if (pceSettings.NfEnable)
                {
                    filterFlags |= (uint)PCEFilterType.Eliminator_NF;
                }
                SetControl(PCEStepID.EXTRACT__FILTERS___FILTER_TWO___NF, pceSettings.NfEnable);
                //Convert notch frequencies to matrix. Avoid discrepancies in init and actual pce processing.
                Matrix freqs = new Matrix(MatrixType.DOUBLE, 1, pceSettings.NfFreqs.Length);
                for (int i = 0; i < pceSettings.NfFreqs.Length; i++) {
                    freqs[0, i] = pceSettings.NfFreqs[i];
                }
                SetMatrix("NOTCH_FREQ", freqs);

                SetDouble("NOTCH_Q", pceSettings.NfFilterQ);

                // Setting ECG filter
                if (pceSettings.EcEnable)
                {
                    filterFlags |= (uint)PCEFilterType.Eliminator_EC;
                }
                SetControl(PCEStepID.EXTRACT__FILTERS___FILTER_FOUR___EC, pceSettings.EcEnable);
                SetDouble("ECG_FLEN", pceSettings.EcFrameLen);
                SetDouble("ECG_GAIN", pceSettings.EcGainFactor);

                // Setting highpass filter
                if (pceSettings.HpEnable)
                {
                    filterFlags |= (uint)PCEFilterType.Eliminator_HP;
                }
                SetControl(PCEStepID.EXTRACT__FILTERS___FILTER_SIX___HP, pceSettings.HpEnable);
                SetDouble("HP_CUT", pceSettings.HpCut);
                SetDouble("HP_ORD", pceSettings.HpOrd);

                // Setting EM inputs
                Matrix filterChan = new Matrix(MatrixType.DOUBLE, 32, 1);
                // 32 input rows: EM inputs get 0 and every other input gets the combined filter
                // flags.
                for (int row = 0; row < filterChan.Rows; ++row)
                {
                    if (pceSettings.EmInputs[row])
                    {
                        filterChan[row, 0] = 0;
                    }
                    else
                    {
                        filterChan[row, 0] = filterFlags;
                    }
                }
                SetMatrix("FILTER_CHAN", filterChan);

                #endregion

                #region Motion Thresholding
                // Setting Motion Thresholding

                SetControl(PCEStepID.TO_CONTROL__MOTION_THRESHOLDING__PREPROCESS, pceSettings.MvEnable);
                SetDouble("PR_MV_ENABLE", pceSettings.MvEnable);
               
                
                // Only the size carries the setting (MvWindow rows by 8);
                // SyncWithAlreadyRunningPCE recovers MvWindow from the row count.
                Matrix MV_Window = new Matrix(MatrixType.DOUBLE, pceSettings.MvWindow, 8);
                SetMatrix("PR_MV_WINDOW", MV_Window);

                SetDouble("PR_PROP_CNTL", pceSettings.UsePropControl);

                #endregion

                #region Gauge Shaper

                SetControl(PCEStepID.TO_CONTROL__MOTOR_OUTPUT__GAUGE_SHAPER_CONTROL, pceSettings.GsEnable);

                // The gauge window length is likewise read back from its row count; the cells are
                // set to 0.
                Matrix gs_mtrx = new Matrix(MatrixType.DOUBLE, pceSettings.GsWindow, 1);

                for (int rows = 0; rows < gs_mtrx.Rows; ++rows)
                {
                    gs_mtrx[rows, 0] = 0;
                }

                SetMatrix("GSF_MV_WINDOW", gs_mtrx);


                SetDouble("GSF_THRESH_POS", pceSettings.GsOpenThresh);
                #endregion

                #region Ramp Settings
                // Ramp
                SetDouble("RAMP_ENABLE", pceSettings.EnableRamp);

                #endregion


                #region Setting PCE Variables to true

                // Enable everything else...
                SetControl(PCEStepID.EXTRACT__FILTERS___FILTER_EIGHT___EM, true);
                // These steps are turned on in every configuration, whatever the user's settings.
                SetControl(PCEStepID.ACTIVATE__TELL_PATTERN_REC__TRAIN_PLOT, true);
                SetControl(PCEStepID.TO_CONTROL__SIGNAL_CONDITIONING__HWAVE_RECTIFY, true);
                SetControl(PCEStepID.THREE_PROCESS__VELOCITY_RAMP, true);
                SetControl(PCEStepID.TO_CONTROL__WRIST_ORIENTATION, true);
                SetControl(PCEStepID.TO_CONTROL__ADAPTIVE_FEEDBACK__DESATURATION, true);
                SetControl(PCEStepID.ADVANCED__COMMAND_GAIN__OPEN_TEST, true);
                SetControl(PCEStepID.TO_CONTROL__MOTOR_CONTROL__MOTOR_CONTROL_SLAVE, true);
                SetControl(PCEStepID.TELL__WIRELESS_TRAINER, true);
                SetControl(PCEStepID.TELL__DEVICE_TRAINER, true);

                #endregion


                #region Classifiers

                // Setting pattern recognition algorithm
                int clasfrType = 0;
                /*
                * In PCE MathEngine: "PR_CLASFR_TYPE" has values 1 for LD and 2 for LS
                */
                switch (pceSettings.ClassifierType)
                {
                    // Any other subtype leaves the type at 0.
                    case ClassifierSubtype.LD:
                        clasfrType = 1;
                        break;
                    case ClassifierSubtype.LS:
                        clasfrType = 2;
                        break;
                }

                SetDouble("PR_CLASFR_TYPE", clasfrType);

                // Failures in applyUserConfToPCE throw out of this method after finally restores
                // close permission; with false, the classifier maps from an earlier pass stay in
                // use.
                if (applyClassifiers)
                {
                    applyUserConfToPCE(user);
                }

                // Built after classifiers are applied so the switch and DOF maps it expands are
                // current.
                BldUserStatsRqst(User.Current.PceSettings.UserStatsRqst, User.Current.PceSettings.UserStatsEnable);
       
                // In remote mode the variables are saved back; a failure is only logged, and the
                // method still returns true.
                if (PCELib.GetRemoteMode()) {
                    int retVal = PCELib.SaveUserVars(); // save the variables back to the File Backend
                    if (retVal != 0) {
                        Logger.error("Error while request to save PCE variables: \n" + PCELib.GetErrorMessage(retVal), true);
                    }
                }

                #endregion

            }
            finally
            {
                PCELib.EnableClose(isClose);
            }
            return true;
        }

        


        /// <summary>
        /// start PCE Input Device
        /// </summary>
        /// <param name="user">profile to be used</param>
        /// <returns></returns>
        public static int ConfigInDevice(User user)
        {
            // Devices are configured only for a type above None; otherwise 0 is returned without
            // calling PCELib.
            if (user.InDeviceSettings.DeviceType > InputDeviceType.None)
            {
                return PCELib.ConfigureDevices();
            }
            return 0;
        }

        #endregion


        #region Control PCE / motors

        /// <summary>
        /// Enable manual motors
        /// </summary>        
        public static void EnableManualMotors(bool enable) {
            // A failed write is logged and the event is not raised, so listeners only see changes
            // that reached the engine.
            try {
                SetDouble("MANUAL_MOTOR_CNTL", enable);
                if (MotorManualChanged != null) {
                    MotorManualChanged(enable);
                }
            } catch (Exception exp) {
                Logger.error(exp.Message, exp, true);
            }
        }

        /// <summary>
        /// Check all the conditions for motor enable
        /// </summary>
        /// <returns>Returns true if motors are enabled</returns>
        public static bool GetMotorEnable() {
            // Only a value of exactly 1 counts as enabled; a failed read is logged instead of
            // thrown.
            double motorOutVal = 0;

            if (PCELib.GetDouble("ALLOW_MOTOR_OUTPUT", out motorOutVal) != 0) {
                Logger.error("Error getting PCE var ALLOW_MOTOR_OUTPUT", true);
            }
            return (motorOutVal == 1);
        }

        /// <summary>
        /// Enable or disable all motors
        /// </summary>
        /// <param name="enable">enable/disable flag</param>
        public static void EnableMotors(bool enable) {
            // Same pattern as EnableManualMotors: write, then notify, with any exception logged.
            try {
                SetDouble("ALLOW_MOTOR_OUTPUT", enable);
                if (MotorEnableChanged != null) {
                    MotorEnableChanged(enable);
                }
            } catch (Exception exp) {
                Logger.error(exp.Message, exp, false);
            }
        }
        #endregion


        #region Control PCE

        /// <summary>
        /// The pause event is raised only after the write succeeds.
        /// </summary>
        public static void SetPCEPause(bool pauseVal) {
            try {
                SetDouble("PCE_PAUSE", pauseVal);
                UpdatePCEPause();
            } catch (Exception exp) {
                Logger.error(exp.Message, exp, true);
            }
        }

        /// <summary>
        /// Only a value of exactly 1 counts as paused; a failed read is logged.
        /// </summary>
        public static bool GetPCEPause()
        {
            double pauseVal = 0;
            
            if (PCELib.GetDouble("PCE_PAUSE", out pauseVal) != 0) {
                Logger.error("Error setting PCE var PCE_PAUSE", true);
            }
            return (pauseVal == 1);
        }
        #endregion

        #region Notification methods

        public static void UpdatePCEPause() {
            if (PCEPauseChanged != null) {
                PCEPauseChanged(null, EventArgs.Empty);
            }
        }
        #endregion

        #region Cutter methods

        /// <summary>
        /// Disable motors and set PCE motor vars
        /// </summary>
        /// <param name="numMotors">Number of motors</param>
        public static void ResetMotorEnable(int numMotors) {
            // Turns off motor output first, then writes one enable flag of 1 per motor and zero
            // manual speeds, then turns manual control off, so both motor events are raised.
            Matrix motorEnable = new Matrix(MatrixType.DOUBLE, numMotors, 1, 1);
            EnableMotors(false);
            SetMatrix("MOTOR_ENABLE", motorEnable);
            Matrix motorSpeed = new Matrix(MatrixType.DOUBLE, numMotors, 1, 0);
            SetMatrix("MANUAL_MOTOR_SPEED", motorSpeed);
            EnableManualMotors(false);
        }
        #endregion


        #region Variable Updates (while PCE running)

        /// <summary>
        /// Keep Pce Xfr Cntrl Vars in sync with the User
        /// </summary>
        /// <param name="chan"></param>
        public static void UpdateXferCntlChan(Channel chan) {
            // A channel can feed both DOF and switch classifiers, so both matrices are patched;
            // each call checks separately that PCE is running.
            updateXferCntlChan(PCEXfrCntlType.DOF, chan);
            updateXferCntlChan(PCEXfrCntlType.SWITCH, chan);
        }

        /// <summary>
        /// Rewrites only the header of one classifier's column in the running engine. The column
        /// comes from the ID maps of the last configuration pass, and a classifier missing from
        /// them leaves the engine untouched.
        /// </summary>
        public static void UpdateXferCntlHeader(DOFClassifier clsf) {
            if (!checkPCERunning())
            {
                return;
            }

            if (clsf == null) {
                return;
            }

            Matrix clsfCntlMtrx = new PCEXfrCntlIn();
            int dofClsfMapIdx = -1;

            // Switch classifiers live in SWITCH_CNTL and DOF classifiers in XFR_CNTL.
            if (clsf is SwtClassifier) {
                dofClsfMapIdx = GetSwtClsfMapIdx(clsf.Number);
                PCELib.GetMatrix("SWITCH_CNTL", out clsfCntlMtrx);
            } else {
                dofClsfMapIdx = GetDofClsfMapIdx(clsf.Number);
                PCELib.GetMatrix("XFR_CNTL", out clsfCntlMtrx);
            }

            if (dofClsfMapIdx >= 0) {
                setXferCntlHeader(clsf, dofClsfMapIdx, (PCEXfrCntlIn)clsfCntlMtrx, User.Current.PceSettings.OnThreshToArmedTime);
                if (clsf is SwtClassifier) {
                    PCELib.SetMatrix("SWITCH_CNTL", clsfCntlMtrx);
                } else {
                    PCELib.SetMatrix("XFR_CNTL", clsfCntlMtrx);
                }
            }
        }

        /// <summary>
        /// Patches one DOF slot of a classifier in the running engine, reading and writing the
        /// matrix that matches the classifier kind. A classifier missing from the ID maps returns
        /// before anything is read.
        /// </summary>
        public static void UpdateXferCntlDOF(DOFClassifier clsf, DOF dof) {
            if (!checkPCERunning()) {
                return;
            }

            bool isSwt = clsf is SwtClassifier;
            int dofClsfMapIdx = isSwt ? GetSwtClsfMapIdx(clsf.Number) : GetDofClsfMapIdx(clsf.Number);
            string pceVar = isSwt ? "SWITCH_CNTL" : "XFR_CNTL";
            if (dofClsfMapIdx < 0) {
                return;
            }

            Matrix clsfCntlMtrx = new PCEXfrCntlIn();
            GetMatrix(pceVar, out clsfCntlMtrx);

            // IndexOf returns -1 for a DOF not in the classifier.
            setXferCntlDOF(clsf, dofClsfMapIdx, dof, clsf.DOFs.IndexOf(dof), (PCEXfrCntlIn)clsfCntlMtrx);
            SetMatrix(pceVar, clsfCntlMtrx);

        }
        #endregion
        #region PCE Step Mgt

        /// <summary>
        /// Resets every step the engine lists. A failure to list is logged instead of thrown, and
        /// no step is reset.
        /// </summary>
        public static void ResetAllPCEStepControls() {
            try {
                Hashtable stepIDTable = new Hashtable();
                if (PCELib.GetStepIDs(out stepIDTable) != 0) {
                    throw new Exception("Unable to load PCE process step list");
                } else {
                    // The table's keys must be boxed shorts for this loop to run.
                    foreach (short stepID in stepIDTable.Keys) {
                        ResetPCEStepControl((PCEStepID)stepID);
                    }
                }
            } catch (System.Exception exp) {
                Logger.error(exp.Message, exp, true);
            }
        }

        /// <summary>
        /// Errors are logged, not thrown, so callers carry on after a failed reset.
        /// </summary>
        public static void ResetPCEStepControl(PCEStepID stepId) {
            if (PCELib.SetStepControl(stepId, PCEStepControl.RTStep_MR_RESET, PCESlaveRunMode.PCESlaveRunMode_Normal, "") != 0) {
                Logger.error("Error RESETting step cntl", true);
            }
        }

        /** 
         * This function allows dynamic setting of slave commands during PCE processing.
         * Variables not listed in the "slaveVars" constitute memory leakage. The method therefore
         * relies on the PCE not to remove a variable it has "Set", since this method doesn't know
         * about the slave variables.
         * */
        public static void SetPCESlaveStepControl(SlaveStep newStep) {
            // Resets the step, applies its control code, run mode and command, and then, except in
            // ping-finish mode, makes sure each slave variable exists. Each variable is then
            // registered as a step input, output or both, following its IO mode bits. Errors are
            // logged and processing continues.
            int retval;

            if (newStep.RunMode == PCESlaveRunMode.PCESlaveRunMode_PingFinish) {
                // Not used in shared memory mode. Avoid detected memory leakage
                newStep.Command = "";
            }
            // The reset comes before the new control is set, so settings from an earlier
            // configuration of this step do not carry over.
            ResetPCEStepControl(newStep.StepId);
            retval = PCELib.SetStepControl(newStep.StepId, newStep.CntlCode, newStep.RunMode, newStep.Command);
            if (retval != 0) {
                Logger.error("PCE Step Cntl set error = " + retval, true);
            }

            if (newStep.RunMode == PCESlaveRunMode.PCESlaveRunMode_PingFinish) {
                return;
            }

            // Add I/O variables for Slave step
            foreach (SlaveVar slaveVar in newStep.SlaveVars) {
                // A GetVarInfo result of 0 or less counts as missing. Strings are created empty
                // with their maximum length, single-element variables as 0, and larger ones as
                // zeroed 1xN matrices.
                int maxElements;
                int size;
                int reference;
                PCEVarType type;

                // Create variable if it doesn't exist, so we don't leak
                if (PCELib.GetVarInfo(slaveVar.Name, out maxElements, out size, out reference, out type) <= 0) {
                    if (slaveVar.Type == PCEVarType.String) {
                        if (PCELib.SetString(slaveVar.Name, "", slaveVar.Maxelements) != 0) {
                            Logger.error("Unable to create string " + slaveVar.Name, true);
                        }
                    } else if (slaveVar.Maxelements == 1) {
                        if (PCELib.SetDouble(slaveVar.Name, 0) != 0) {
                            Logger.error("Unable to create string " + slaveVar.Name, true);
                        }
                    } else {
                        Matrix blankMatrix = new Matrix(MatrixType.DOUBLE, 1, slaveVar.Maxelements, 0);
                        if (PCELib.SetMatrix(slaveVar.Name, blankMatrix) != 0) {
                            Logger.error("Unable to create string " + slaveVar.Name, true);
                        }
                    }
                }

                // The IO mode is tested bit by bit, so a variable with both bits is registered as
                // input and output.
                if ((slaveVar.Iomode & VarIO.PCEStep_Input) != 0) {
                    retval = PCELib.SetSlaveInVar(newStep.StepId, slaveVar.Name, slaveVar.Type, slaveVar.Maxelements);
                    if (retval != 0) {
                        Logger.error("Error " + retval + " setting slave input variable", true);
                    }
                }
                if ((slaveVar.Iomode & VarIO.PCEStep_Output) != 0) {
                    retval = PCELib.SetSlaveOutVar(newStep.StepId, slaveVar.Name, slaveVar.Type, slaveVar.Maxelements);
                    if (retval != 0) {
                        Logger.error("Error " + retval + " setting slave output variable", true);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Intention is to reset all values, so they don't triger. Instead we just reset the max 
        /// variables.
        /// </summary>
        public static void ResetAllMaxInputs() {
            // Sets both Max fields to 0 in every column of DOF_ACT and SWITCH_ACT and writes both
            // matrices back. A failed read throws before anything is written.
            Matrix dofMtrx = new PCEXfrCntlOut();
            Matrix swtMtrx = new PCEXfrCntlOut();

            GetMatrix("DOF_ACT", out dofMtrx);
            GetMatrix("SWITCH_ACT", out swtMtrx);

            PCEXfrCntlOut dofCntl = (PCEXfrCntlOut)dofMtrx;
            PCEXfrCntlOut swtCntl = (PCEXfrCntlOut)swtMtrx;

            for (int col = 0; col < dofCntl.Cols; col++) {
                dofCntl.SetMax1(col, 0);
                dofCntl.SetMax2(col, 0);
            }

            for (int col = 0; col < swtCntl.Cols; col++) {
                swtCntl.SetMax1(col, 0);
                swtCntl.SetMax2(col, 0);
            }

            SetMatrix("DOF_ACT", dofMtrx);
            SetMatrix("SWITCH_ACT", swtMtrx);
        }

        public static void SendCANMessage(CANMessage canMsg) {
            SendCANMessages(new List<CANMessage>() { canMsg });
        }

        public static void SendCANMessages(List<CANMessage> canMessages) {
            // One column per message. Rows 0 to 3 hold the ID, mode, priority and length, and rows
            // 4 to 11 hold up to eight data bytes. Two messages give a 12x2 matrix.
            Matrix canAdhocMsg = new Matrix(MatrixType.DOUBLE, 12, canMessages.Count, 0);
            for (int colIdx = 0; colIdx < canAdhocMsg.Cols; colIdx++) {
                CANMessage canMsg = canMessages[colIdx];

                canAdhocMsg[0, colIdx] = canMsg.NID;
                canAdhocMsg[1, colIdx] = (int)canMsg.Mode;
                canAdhocMsg[2, colIdx] = (int)canMsg.Priority;
                canAdhocMsg[3, colIdx] = canMsg.DataLength;

                for (int dataIdx = 0; dataIdx < canMsg.DataLength; dataIdx++) {
                    canAdhocMsg[4 + dataIdx, colIdx] = canMsg.Data[dataIdx];
                }
            }

            // Only the engine write is guarded; errors while building the matrix propagate.
            try {
                SetMatrix("CAN_ADHOC_MSG", canAdhocMsg);
            } catch (Exception exp) {
                Logger.error(exp.Message, exp, true);
            }
        }

        /// <summary>
        /// Load PCE settings that we need to take care of
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static bool SyncWithAlreadyRunningPCE(User user) {
            #region Motors

            // Copies the running engine's settings into the user so the program matches a PCE it
            // did not configure. Every read goes through the throwing wrappers, so any missing
            // variable stops the sync.
            double motorEnabled = 0;
            GetDouble("ALLOW_MOTOR_OUTPUT", out motorEnabled);
            if (MotorEnableChanged != null) {
                MotorEnableChanged(((int)motorEnabled) != 0);
            }
            #endregion

            #region PCE Settings

            // An empty playback name means a hardware device, so the board type is read, and a
            // negative value throws. Otherwise the file name is kept and the device type is left
            // as it was.
            string playbackFile;
            GetString("DAQ_IN_FNAME", out playbackFile);
            if (StringUtils.IsEmpty(playbackFile)) {
                double devType;
                GetDouble("DAQ_BOARD_TYPE", out devType);
                if (devType >= 0) {
                    user.InDeviceSettings.DeviceType = (InputDeviceType)(int)devType;
                } else {
                    throw new Exception("Invalid DAQ_BOARD_TYPE read from PCE shared memory.");
                }
            } else {
                user.InDeviceSettings.FileName = playbackFile;
            }

            // Whole-number settings are cast with truncation, so 999.9 would become 999.
            double daqBoard;
            GetDouble("DAQ_BOARD", out daqBoard);
            user.InDeviceSettings.BoardNum = (int)daqBoard;

            double daqSamp;
            GetDouble("DAQ_SAMP", out daqSamp);
            user.PceSettings.SampFreq = (int)daqSamp;

            double daqFrame;
            GetDouble("DAQ_FRAME", out daqFrame);
            user.PceSettings.FrameLen = (int)daqFrame;

            double daqFrinc;
            GetDouble("DAQ_FRINC", out daqFrinc);
            user.PceSettings.FrameInc = (int)daqFrinc;

            // Filtering
            double bpLoCut;
            GetDouble("BP_LO_CUT", out bpLoCut);
            user.PceSettings.BpLoCut = bpLoCut;

            double bpLoOrd;
            GetDouble("BP_LO_ORD", out bpLoOrd);
            user.PceSettings.BpLoOrd = bpLoOrd;

            double bpHiCut;
            GetDouble("BP_HI_CUT", out bpHiCut);
            user.PceSettings.BpHiCut = bpHiCut;

            double bpHiOrd;
            GetDouble("BP_HI_ORD", out bpHiOrd);
            user.PceSettings.BpHiOrd = bpHiOrd;

            // Load notch frequencies into matrix.
            Matrix notchMatrix = new Matrix();
            // The frequency count comes from the matrix's column count, matching how SetPCEConfig
            // writes it.
            GetMatrix("NOTCH_FREQ", out notchMatrix);
            user.PceSettings.NfFreqs = new double[notchMatrix.Cols];
            for (int i = 0; i < notchMatrix.Cols; i++) {
                user.PceSettings.NfFreqs[i] = notchMatrix[0, i];
            }

            double notchQ;
            GetDouble("NOTCH_Q", out notchQ);
            user.PceSettings.NfFilterQ = notchQ;

            double ecgFlen;
            GetDouble("ECG_FLEN", out ecgFlen);
            user.PceSettings.EcFrameLen = ecgFlen;

            double ecgGain;
            GetDouble("ECG_GAIN", out ecgGain);
            user.PceSettings.EcGainFactor = ecgGain;

            double hpCut;
            GetDouble("HP_CUT", out hpCut);
            user.PceSettings.HpCut = hpCut;

            double hpOrd;
            GetDouble("HP_ORD", out hpOrd);
            user.PceSettings.HpOrd = hpOrd;

            // Motion Thresholding
            Matrix mvWindow = new Matrix();
            // The window lengths are read back as the row counts of the window matrices.
            GetMatrix("PR_MV_WINDOW", out mvWindow);
            user.PceSettings.MvWindow = mvWindow.Rows;

            double propControl;
            GetDouble("PR_PROP_CNTL", out propControl);
            user.PceSettings.UsePropControl = ((int)propControl) != 0;

            // Gauge Shaper
            double gsThresh;
            GetDouble("GSF_THRESH_POS", out gsThresh);
            user.PceSettings.GsOpenThresh = gsThresh;

            Matrix gsfMvWindow = new Matrix();
            GetMatrix("GSF_MV_WINDOW", out gsfMvWindow);
            user.PceSettings.GsWindow = gsfMvWindow.Rows;

            // Ramp
            double rampEnable;
            GetDouble("RAMP_ENABLE", out rampEnable);
            user.PceSettings.EnableRamp = ((int)rampEnable) != 0;

            // Train Motion Thresholding Multipliers
            Matrix TrainMotionMrvThreshMults = new Matrix();
            // Columns are read by array position, while applyPRVarsToPCE wrote them by Number - 1,
            // so this assumes PRClassifiers[i] has Number i + 1.
            GetMatrix("TRAIN_MOTION_MRV_THRESH_MULTS", out TrainMotionMrvThreshMults);
            PatternRecognition[] patRecs = user.PRClassifiers;
            for (int i = 0; i < patRecs.Length; ++i) {
                PatternRecognition patRec = patRecs[i];
                patRec.TrainNoMotMrvThreshMult = TrainMotionMrvThreshMults[0, i];
                patRec.TrainMotMrvThreshMult = TrainMotionMrvThreshMults[1, i];
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Only in remote mode, for the user the engine was configured for, and with at least one
        /// classifier. It rebuilds the classifier list from CLASFR_CHAN, fetches each model, checks
        /// numbers and dimensions pairwise, and copies the models into the user's classifiers.
        /// Mismatches throw.
        /// </summary>
        public static bool SyncWithRemotePCE(User user) {

            // No ClientPC: If PCE Remote mode is DISABLED, abort the attmp to synchronize
            if (!PCELib.GetRemoteMode()) {
                return false;
            }

            // If Users does not match
            string pceUser;
            // object.Equals also treats two null ids as a match.
            GetString("USER_NAME", out pceUser);
            if (!object.Equals(user.Userid, pceUser)) {
                return false;
            }

            // Nothing to syncrhonize
            if (user.PRClassifiers.Length == 0) {
                return false;
            }

            PatternRecognition[] pcePatRecs = user.PRClassifiers;
            List<PatternRecognition> guiPatRecs = new List<PatternRecognition>();

            // Get list of PRs from PCE 
            Matrix clasfrChanMatrix = new Matrix();
            GetMatrix("CLASFR_CHAN", out clasfrChanMatrix);

            // A column counts as an active classifier when any cell equals 1; the inner loop stops
            // at the first such cell.
            bool[] prStates = new bool[clasfrChanMatrix.Cols];
            for (int i = 0; i < clasfrChanMatrix.Cols; i++) {
                prStates[i] = false;
                for (int j = 0; j < clasfrChanMatrix.Rows && !prStates[i]; j++)
                    if ((int)clasfrChanMatrix[j, i] == 1)
                        prStates[i] = true;
            }

            // Active column i becomes a new classifier numbered i + 1, so the list comes out in
            // ascending number order.
            for (int i = 0; i < prStates.Length; i++) {
                if (prStates[i] == true) {
                    PatternRecognition newPR = new PatternRecognition(i + 1, 0, 0, 0);
                    guiPatRecs.Add(newPR);
                }
            }

            // Check Posible Number of Patter Recognition
            if (guiPatRecs.Count != pcePatRecs.Length) {
                // Thrown before any model is fetched.
                throw new Exception("The number of classifiers do not match.");
            }

            // GetClassifierModelPCEVars also reads FEAT_SELECT into each new classifier and, in
            // remote mode, skips the feature-reduction reads.
            foreach (PatternRecognition patRec in guiPatRecs) {
                if (!GetClassifierModelPCEVars(patRec)) {
                    throw new Exception("Failed to fetch model for classifier: " + patRec.Number + ".");
                }
            }

            // Pairs classifiers by position, so the user's classifiers must be in ascending number
            // order to pass the number check.
            for (int i = 0; i < pcePatRecs.Length; ++i) {
                PatternRecognition clientPR = pcePatRecs[i];
                PatternRecognition guiPR = guiPatRecs[i];

                // Classifier number mismatch
                if (clientPR.Number != guiPR.Number)
                {
                        throw new Exception("Classifier numbers do not match");
                }

                // Every pair is checked before any copy, so a dimension mismatch throws while the
                // user's models are still unchanged.
                if (!clientPR.ClasChanMav.IsMatrixSameDim(guiPR.ClasChanMav) ||
                    !clientPR.ClasNormFactor.IsMatrixSameDim(guiPR.ClasNormFactor) ||
                    !clientPR.Wg.IsMatrixSameDim(guiPR.Wg) ||
                    !clientPR.Cg.IsMatrixSameDim(guiPR.Cg))
                {
                        throw new Exception("Classifier models are not compatible.");
                }
            }

            // Copies the engine's models into the user's classifiers; a failed copy throws and
            // leaves earlier pairs already copied.
            for (int i = 0; i < pcePatRecs.Length; ++i)
            {
                PatternRecognition clientPR = pcePatRecs[i];
                PatternRecognition guiPR = guiPatRecs[i];

                if (!clientPR.ClasChanMav.CopyMatrix(guiPR.ClasChanMav, false) ||
                    !clientPR.ClasNormFactor.CopyMatrix(guiPR.ClasNormFactor, false) ||
                    !clientPR.Wg.CopyMatrix(guiPR.Wg, false) ||
                    !clientPR.Cg.CopyMatrix(guiPR.Cg, false))
                {
                        throw new Exception("Fail to copy classifier model(s) to the current User.");
                }
            }

            return true;
        }
        #region Base methods get

        /// <summary>
        /// Shared pattern of these wrappers: call PCELib, then throw a PCEWrapperException carrying
        /// the variable name and return code when the code is nonzero.
        /// </summary>
        public static void GetMatrix(string pceVar, out Matrix mat) {
            int retVal = PCELib.GetMatrix(pceVar, out mat);
            if (retVal != 0) {
                throw new PCEWrapperException("Error getting PCE matrix: " + pceVar, retVal);
            }
        }

        public static void GetDouble(string pceVar, out double dbl) {
            int retVal = PCELib.GetDouble(pceVar, out dbl);
            if (retVal != 0) {
                throw new PCEWrapperException("Error getting PCE double: " + pceVar, retVal);
            }
        }

        /// <summary>
        /// Truncates before comparing, so 0.5 reads as false and -1 as true.
        /// </summary>
        public static bool GetBool(string pceVar) {
            double value = 0;
            PCEUtils.GetDouble(pceVar, out value);
            return ((int)value) != 0;
        }

        public static void GetString(string pceVar, out string str) {
            int retVal = PCELib.GetString(pceVar, out str);
            if (retVal != 0) {
                throw new PCEWrapperException("Error getting PCE string: " + pceVar, retVal);
            }
        }

        #endregion

        #region Base methods Set
        public static void SetDouble(string pceVar, double value) {
            int retVal = PCELib.SetDouble(pceVar, value);
            if (retVal != 0) {
                throw new PCEWrapperException("Error setting pce double: " + pceVar, retVal);
            }
        }

        /// <summary>
        /// true is written as 1 and false as 0 through the double overload, so errors are handled
        /// the same way.
        /// </summary>
        public static void SetDouble(string pceVar, bool value)
        {

            int _value = value ? 1 : 0;
            // hand it over to the previously overloaded method;
            // there's no need write two difference logics here
            // on handling errors and exceptions.
            SetDouble(pceVar, _value);
         
        }

        public static void SetString(string pceVar, string value) {
            int retVal = PCELib.SetString(pceVar, value);
            if (retVal != 0) {
                throw new PCEWrapperException("Error setting pce string: " + pceVar, retVal);
            }
        }

        /// <summary>
        /// Maps the flag to the ON or OFF control in normal run mode with an empty slave command.
        /// </summary>
        public static void SetControl(PCEStepID stepId, bool value) {
            SetControl(stepId, (value) ? PCEStepControl.RTStep_ON : PCEStepControl.RTStep_OFF,
                        PCESlaveRunMode.PCESlaveRunMode_Normal, "");
        }

        public static void SetControl(PCEStepID stepId, PCEStepControl stepCntl, PCESlaveRunMode runMode, string slaveCmd) {
            int retVal = PCELib.SetStepControl(stepId, stepCntl, runMode, slaveCmd);
            if (retVal != 0) {
                throw new PCEWrapperException("Error setting pce control for stepid: " + (int)stepId, retVal);
            }
        }

        /// <summary>
        /// Throws on failure, unlike direct PCELib.SetMatrix calls elsewhere, which only log.
        /// </summary>
        public static void SetMatrix(string pceVar, Matrix mtrx) {
            int retVal = PCELib.SetMatrix(pceVar, mtrx);
            if (retVal != 0) {
                throw new PCEWrapperException("Error setting pce matrix: " + pceVar, retVal);
            }
        }
        #endregion

        /// <summary>
        /// Linear searches of the static maps that return the first matching activation column or
        /// -1; these need the maps built by a configuration pass.
        /// </summary>
        public static int GetSwtActMapIdx(int swtNum) {
            for (int i = 0; i < swtIdMap.Cols; i++) {
                if (swtIdMap[0, i] == swtNum) {
                    return i;
                }
            }
            return -1;
        }
        public static int GetDOFActMapIdx(int dofNum) {
            for (int i = 0; i < dofIdMap.Cols; i++) {
                if (dofIdMap[0, i] == dofNum) {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Unlike the searches, these guard against an unbuilt map and an out-of-range column, and
        /// return -1 in both cases.
        /// </summary>
        public static int GetDOFNumberFromActColIdx(int colIdx) {
            if (dofIdMap != null && colIdx >= 0 && colIdx < dofIdMap.Cols) {
                return (int)dofIdMap[0, colIdx];
            }
            return -1;
        }

        public static int GetSwtNumberFromActColIdx(int colIdx) {
            if (swtIdMap != null && colIdx >= 0 && colIdx < swtIdMap.Cols) {
                return (int)swtIdMap[0, colIdx];
            }
            return -1;
        }

        /// <summary>
        /// Finds a classifier's column in XFR_CNTL or SWITCH_CNTL; the stored numbers are cast to
        /// int before comparing.
        /// </summary>
        private static int GetDofClsfMapIdx(int clsfNum) {
            for (int i = 0; i < dofClsfIdMap.Cols; i++) {
                if ((int)dofClsfIdMap[0, i] == clsfNum) {
                    return i;
                }
            }
            return -1;
        }

        private static int GetSwtClsfMapIdx(int clsfNum) {
            for (int i = 0; i < swtClsfIdMap.Cols; i++) {
                if ((int)swtClsfIdMap[0, i] == clsfNum) {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Any nonzero PCE_RUNNING counts as running; a failed read throws instead of returning
        /// false.
        /// </summary>
        public static bool checkPCERunning() {
            double pceRunning = 0;
            GetDouble("PCE_RUNNING", out pceRunning);
            return (pceRunning != 0);
        }

        /// <summary>
        /// If PCE is running could potentially stop it. Used in the following method to ensure 
        /// a given method isn't setting var's in PCE and accessing them at the same time.
        /// </summary>
        public static void EnsurePCEStopped() {
            // Stop is called only when the engine reports running, and an exception from Stop is
            // logged so callers continue configuring.
            if (checkPCERunning()) {
                try {
                    PCELib.Stop();
                } catch (System.Exception exp) {
                    Logger.error("Error stopping PCE " + exp.Message, false);
                }
            }
        }
        /// <summary>
        /// Turns manual control off when it is on. It returns false only when the flag cannot be
        /// read.
        /// </summary>
        public static bool EnsureNotManualMotorCntl() {
            double manualMotors;
            if (PCELib.GetDouble("MANUAL_MOTOR_CNTL", out manualMotors) != 0) {
                Logger.error("Failed to Get PCE Var MANUAL_MOTOR_CNTL", true);
                return false;
            }
            if (manualMotors != 0) {
                EnableManualMotors(false);
            }
            return true;
        }
    }
}
