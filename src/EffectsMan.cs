/*
 * Exposes audio-editing effects as a COM-visible object that forwards each request to the engine
 * object reached through m_editor.DJ. Most methods cast the engine's integer result to
 * enumErrorCodes, store it in the owning editor's shared m_errorLast and return it, so a caller
 * can read the outcome from the return value or from the editor afterwards. Init must run before
 * anything else: it stores the editor, sets the position-unit and scale defaults used by the named
 * volume-point methods, and creates the curve designer. Effects with fixed parameter ranges are
 * checked through CheckParam before the engine is called, and the effect parameter blocks passed
 * by pointer are copied into unmanaged memory that is freed right after the call.
 */
using AdjRenvatecEngWrapper;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace AudioSoundEditorApi
{
	/// <summary>
	/// ClassInterfaceType.None means COM clients see this class only through the IEffectsMan
	/// interface it implements, and the ProgId is the name they use to create it.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2D162EC8-E0C0-4C63-9F5A-73FE16B8E685")]
	[ProgId("AudioSoundEditorApiObj.EffectsMan")]
	public class EffectsMan : IEffectsMan
	{
		/// <summary>
		/// Hidden from IntelliSense by EditorBrowsable; it returns the public CurveDesigner field,
		/// which stays null until Init has run.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CurveDesignerMan CurveDesignerGet()
		{
			return this.CurveDesigner;
		}
		/// <summary>
		/// A public parameterless constructor lets COM create the object through its ProgId. No
		/// setup happens here, so every member that reaches m_editor fails until Init is called.
		/// </summary>
		public EffectsMan()
		{
		}
		/// <summary>
		/// Wires this object to its owning editor and must run before any other instance method. It
		/// resets the volume-point position unit and scale, so calling it again discards any values
		/// set through VolumeAutomationSetScales.
		/// </summary>
		internal void Init(AudioSoundEditorApiObj sender)
		{
			// Every engine call below goes through this reference: the DJ engine object, the
			// editor index and the shared m_errorLast all come from it.
			this.m_editor = sender;
			// These defaults stay in force until VolumeAutomationSetScales replaces them. They are
			// the unit and scale sent by the named volume-point methods (AddNew,
			// AddNewWithCustomCurve, GetParameters and SetParameters).
			this.m_nPosUnit = enumVolumeAutomationPosUnits.VA_POS_UNIT_PERCENTAGE;
			this.m_nScaleType = enumVolumeScales.SCALE_LINEAR;
			// The curve designer is created here and initialised with the same editor, so both
			// managers act on one editor instance.
			this.CurveDesigner = new CurveDesignerMan();
			this.CurveDesigner.Init(sender);
		}
		/// <summary>
		/// Shared range check for the effect methods. Both bounds are inclusive, and the thrown
		/// ArgumentException is caught by each caller and turned into ERR_VALUE_OUT_OF_RANGE.
		/// </summary>
		internal static void CheckParam(string ParamName, float value, float minValue, float maxValue)
		{
			// Example: CheckParam("EffectsChorus.Depth", 150, 0, 100) fails the upper test and
			// throws "The value of EffectsChorus.Depth (150) must be in the range 0 - 100"; a
			// value of exactly 100 passes.
			if (value < minValue || value > maxValue)
			{
				throw new ArgumentException("The value of " + ParamName + " (" + value.ToString() + ") must be in the range " + minValue.ToString() + " - " + maxValue.ToString());
			}
		}
		/// <summary>
		/// Hidden variant that sends the enumChannels value unchanged as a short. The Level
		/// variants below instead send a channel mask offset by 10000 to the same engine function.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes VolumeFlatApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel, float fVolume, enumVolumeScales nScaleType)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectVolumeFlatApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)nAffectedChannel, fVolume, (short)nScaleType);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same channel handling as VolumeFlatApply, with an initial and a final volume passed
		/// through unchanged for the engine to slide between.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes VolumeSlidingApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel, float fInitialVolume, float fFinalVolume, enumVolumeScales nScaleType)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectVolumeSlidingApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)nAffectedChannel, fInitialVolume, fFinalVolume, (short)nScaleType);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hidden variant applying the stored volume automation over the range. It sends the plain
		/// enumChannels value, like the other hidden volume methods.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes VolumeAutomationApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectVolumeAutomationApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)nAffectedChannel);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The engine receives the channel mask plus 10000 in the same argument slot the hidden
		/// variant uses for a plain channel. For example, a mask whose value is 3 is sent as
		/// (short)10003.
		/// </summary>
		public enumErrorCodes VolumeFlatLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fVolume, enumVolumeScales nScaleType)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectVolumeFlatApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), fVolume, (short)nScaleType);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Sliding counterpart of VolumeFlatLevelApply, using the same mask-plus-10000 channel
		/// argument.
		/// </summary>
		public enumErrorCodes VolumeSlidingLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fInitialVolume, float fFinalVolume, enumVolumeScales nScaleType)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectVolumeSlidingApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), fInitialVolume, fFinalVolume, (short)nScaleType);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Automation counterpart of the Level methods: the stored automation points are applied to
		/// the channels in the mask, again offset by 10000.
		/// </summary>
		public enumErrorCodes VolumeAutomationLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectVolumeAutomationApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel));
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Volume-automation calls send the editor index plus 2000 instead of the bare index. An
		/// editor index of 1 therefore reaches the engine as (short)2001.
		/// </summary>
		public enumErrorCodes VolumeAutomationReset()
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationReset((short)(this.m_editor.m_nEditorIndex + 2000));
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The file name goes to the engine exactly as given; the result becomes m_errorLast.
		/// </summary>
		public enumErrorCodes VolumeAutomationLoad(string strFileName)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationLoad((short)(this.m_editor.m_nEditorIndex + 2000), strFileName);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Mirrors VolumeAutomationLoad with the same index-plus-2000 argument.
		/// </summary>
		public enumErrorCodes VolumeAutomationSave(string strFileName)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationSave((short)(this.m_editor.m_nEditorIndex + 2000), strFileName);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The engine returns either a point count (zero or more) or a negative error code in a
		/// single int. The sign decides which one it is.
		/// </summary>
		public int VolumeAutomationPointGetCount()
		{
			int result;
			int nPoints;
			// The assignment inside the test keeps the raw result. A value of 0 counts as a valid
			// empty list and clears m_errorLast to ERR_NOERROR.
			if ((nPoints = this.m_editor.DJ.VolumeAutomationGetPoints((short)(this.m_editor.m_nEditorIndex + 2000))) >= 0)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = nPoints;
			}
			else
			{
				// A negative result is stored as the error and returned unchanged. Callers must
				// test for a negative return before using it as a count.
				this.m_editor.m_errorLast = (enumErrorCodes)nPoints;
				result = (int)this.m_editor.m_errorLast;
			}
			return result;
		}
		/// <summary>
		/// Sets the unit and scale that the named volume-point methods send with every call.
		/// Nothing reaches the engine here, and m_errorLast is not touched on either success or
		/// failure.
		/// </summary>
		public enumErrorCodes VolumeAutomationSetScales(enumVolumeAutomationPosUnits nPosUnit, enumVolumeScales nScaleType)
		{
			enumErrorCodes result;
			// Checks the raw integer values, so only 0 to 2 is accepted for the unit and 0 or 1
			// for the scale. Example: a unit cast from 3 returns ERR_VALUE_OUT_OF_RANGE and leaves
			// both stored settings unchanged.
			if ((int)nPosUnit < 0 || (int)nPosUnit > 2)
			{
				result = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
			}
			else if ((int)nScaleType < 0 || (int)nScaleType > 1)
			{
				result = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
			}
			else
			{
				// Both fields are written only after both checks pass, so a bad scale never leaves
				// a new unit half-applied.
				this.m_nPosUnit = nPosUnit;
				this.m_nScaleType = nScaleType;
				result = enumErrorCodes.ERR_NOERROR;
			}
			return result;
		}
		/// <summary>
		/// Hidden older form: the position is given as a percentage and the scale is passed per
		/// call. The stored m_nPosUnit and m_nScaleType are ignored, and the engine gets no point
		/// name.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes VolumeAutomationPointAdd(float fPositionPerc, float fVolumeLevel, enumVolumeScales nScaleType)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationAddPoint((short)(this.m_editor.m_nEditorIndex + 2000), fPositionPerc, fVolumeLevel, (short)nScaleType);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Adds a named point using the stored unit and scale. The name is derived from the point
		/// count read just before the add.
		/// </summary>
		public enumErrorCodes VolumeAutomationPointAddNew(float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nCurveEditorUniqueId)
		{
			// The count is read first so the new point's name matches its would-be index. With 3
			// existing points the new point is named "VolumePoint3".
			int nPoints = this.m_editor.DJ.VolumeAutomationGetPoints((short)(this.m_editor.m_nEditorIndex + 2000));
			string strName = "VolumePoint" + nPoints.ToString();
			// The stored m_nPosUnit and m_nScaleType are cast to short, so fPosition and
			// fVolumeLevel are read in whatever unit and scale VolumeAutomationSetScales last
			// chose, or percentage and linear after Init.
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationAddPointEx((short)(this.m_editor.m_nEditorIndex + 2000), strName, (short)this.m_nPosUnit, fPosition, fVolumeLevel, (short)this.m_nScaleType, (short)nCurveType, nCurveEditorUniqueId);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Like VolumeAutomationPointAddNew, but the curve is given by two integer control points
		/// (left and right X/Y) instead of an enumVolumeCurves value and a curve-editor id.
		/// </summary>
		public enumErrorCodes VolumeAutomationPointAddNewWithCustomCurve(float fPosition, float fVolumeLevel, int nLeftX, int nLeftY, int nRightX, int nRightY)
		{
			int nPoints = this.m_editor.DJ.VolumeAutomationGetPoints((short)(this.m_editor.m_nEditorIndex + 2000));
			string strName = "VolumePoint" + nPoints.ToString();
			// Same naming rule and the same stored unit and scale as AddNew; only the curve
			// arguments differ.
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationAddPointCustom((short)(this.m_editor.m_nEditorIndex + 2000), strName, (short)this.m_nPosUnit, fPosition, fVolumeLevel, (short)this.m_nScaleType, nLeftX, nLeftY, nRightX, nRightY);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Removes by numeric index, while GetParameters and SetParameters address a point through
		/// the "VolumePoint" name built from that index.
		/// </summary>
		public enumErrorCodes VolumeAutomationPointRemove(int nIndexVolumePoint)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationRemovePoint((short)(this.m_editor.m_nEditorIndex + 2000), nIndexVolumePoint);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hidden form that reads a point by numeric index. The position comes back as a percentage
		/// in the scale given per call, written into the caller's ref arguments.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes VolumeAutomationPointGetParams(int nIndexVolumePoint, ref float fPositionPerc, ref float fVolumeLevel, enumVolumeScales nScaleType)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationGetPointParams((short)(this.m_editor.m_nEditorIndex + 2000), nIndexVolumePoint, ref fPositionPerc, ref fVolumeLevel, (short)nScaleType);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Reads a point by name in the stored unit and scale. Index 2 looks up "VolumePoint2", the
		/// name AddNew gives a point added when the count was 2.
		/// </summary>
		public enumErrorCodes VolumeAutomationPointGetParameters(int nIndexVolumePoint, ref float fPosition, ref float fVolumeLevel, ref enumVolumeCurves nCurveType)
		{
			string strName = "VolumePoint" + nIndexVolumePoint.ToString();
			// The engine writes the curve type into a short, so a local short receives it and is
			// then cast into the caller's enum ref argument.
			short nCurveType2 = 0;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationGetPointParamsEx((short)(this.m_editor.m_nEditorIndex + 2000), strName, (short)this.m_nPosUnit, ref fPosition, ref fVolumeLevel, (short)this.m_nScaleType, ref nCurveType2);
			nCurveType = (enumVolumeCurves)nCurveType2;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hidden counterpart of VolumeAutomationPointGetParams that writes a point by numeric
		/// index, with the position as a percentage and the scale given per call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes VolumeAutomationPointSetParams(int nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, enumVolumeScales nScaleType)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationSetPointParams((short)(this.m_editor.m_nEditorIndex + 2000), nIndexVolumePoint, fPositionPerc, fVolumeLevel, (short)nScaleType);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Writes a point by its "VolumePoint" name, using the stored unit and scale, and also sets
		/// its curve type and curve-editor id.
		/// </summary>
		public enumErrorCodes VolumeAutomationPointSetParameters(int nIndexVolumePoint, float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nCurveEditorUniqueId)
		{
			string strName = "VolumePoint" + nIndexVolumePoint.ToString();
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VolumeAutomationSetPointParamsEx((short)(this.m_editor.m_nEditorIndex + 2000), strName, (short)this.m_nPosUnit, fPosition, fVolumeLevel, (short)this.m_nScaleType, (short)nCurveType, nCurveEditorUniqueId);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Validates every chorus parameter, copies the object's values into the engine's
		/// EffectsChorus_DLL struct and applies it to the range. An out-of-range value returns
		/// before the engine is called.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsChorus fx)
		{
			try
			{
				// The checks run in this order and the first failure ends them. With Delay 25 the
				// remaining six fields are not examined.
				EffectsMan.CheckParam("EffectsChorus.Delay", fx.Delay, 0f, 20f);
				EffectsMan.CheckParam("EffectsChorus.Depth", fx.Depth, 0f, 100f);
				EffectsMan.CheckParam("EffectsChorus.Feedback", fx.Feedback, -99f, 99f);
				EffectsMan.CheckParam("EffectsChorus.Frequency", fx.Frequency, 0f, 10f);
				EffectsMan.CheckParam("EffectsChorus.Phase", fx.Phase, 0f, 4f);
				EffectsMan.CheckParam("EffectsChorus.Waveform", fx.Waveform, 0f, 1f);
				EffectsMan.CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0f, 100f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			// A default-initialised struct is filled field by field from the checked object and
			// passed by ref, so the caller's EffectsChorus object is never handed to the engine.
			EffectsChorus_DLL fx2 = default(EffectsChorus_DLL);
			fx2.WetDryMix = fx.WetDryMix;
			fx2.Depth = fx.Depth;
			fx2.Feedback = fx.Feedback;
			fx2.Frequency = fx.Frequency;
			fx2.Waveform = fx.Waveform;
			fx2.Delay = fx.Delay;
			fx2.Phase = fx.Phase;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOChorusApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the chorus overload of DirectXApply, with identical checks and result.
		/// </summary>
		public enumErrorCodes DirectXApplyChorus(int nStartPosition, int nEndPosition, EffectsChorus fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden overload for callers that already hold the engine struct. It applies the same
		/// ranges directly to the struct's fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyChorus(int nStartPosition, int nEndPosition, ref EffectsChorus_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsChorus.Delay", fx.Delay, 0f, 20f);
				EffectsMan.CheckParam("EffectsChorus.Depth", fx.Depth, 0f, 100f);
				EffectsMan.CheckParam("EffectsChorus.Feedback", fx.Feedback, -99f, 99f);
				EffectsMan.CheckParam("EffectsChorus.Frequency", fx.Frequency, 0f, 10f);
				EffectsMan.CheckParam("EffectsChorus.Phase", fx.Phase, 0f, 4f);
				EffectsMan.CheckParam("EffectsChorus.Waveform", fx.Waveform, 0f, 1f);
				EffectsMan.CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0f, 100f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			// The caller's struct is passed by ref, so any change the engine makes to it is
			// visible to the caller afterwards.
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOChorusApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Compressor ranges: Attack 0.01 to 500, Gain -60 to 60, Predelay 0 to 4, Ratio 1 to 100,
		/// Release 50 to 3000 and Threshold -60 to 0. A Ratio of 0.5 or an Attack of 0 is therefore
		/// rejected.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsCompressor fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsCompressor.Attack", fx.Attack, 0.01f, 500f);
				EffectsMan.CheckParam("EffectsCompressor.Gain", fx.Gain, -60f, 60f);
				EffectsMan.CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0f, 4f);
				EffectsMan.CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1f, 100f);
				EffectsMan.CheckParam("EffectsCompressor.Release", fx.Release, 50f, 3000f);
				EffectsMan.CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60f, 0f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			// The fields are copied one to one into the engine struct after all six checks have
			// passed.
			EffectsCompressor_DLL fx2 = default(EffectsCompressor_DLL);
			fx2.Gain = fx.Gain;
			fx2.Attack = fx.Attack;
			fx2.Release = fx.Release;
			fx2.Threshold = fx.Threshold;
			fx2.Ratio = fx.Ratio;
			fx2.Predelay = fx.Predelay;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOCompressorApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the compressor overload of DirectXApply.
		/// </summary>
		public enumErrorCodes DirectXApplyCompressor(int nStartPosition, int nEndPosition, EffectsCompressor fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden struct form with the same six compressor ranges, checked on the caller's struct
		/// before it is passed by ref.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyCompressor(int nStartPosition, int nEndPosition, ref EffectsCompressor_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsCompressor.Attack", fx.Attack, 0.01f, 500f);
				EffectsMan.CheckParam("EffectsCompressor.Gain", fx.Gain, -60f, 60f);
				EffectsMan.CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0f, 4f);
				EffectsMan.CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1f, 100f);
				EffectsMan.CheckParam("EffectsCompressor.Release", fx.Release, 50f, 3000f);
				EffectsMan.CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60f, 0f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOCompressorApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Distortion allows Gain only from -60 to 0, unlike the compressor's -60 to 60. The three
		/// frequency fields each share the 100 to 8000 range.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsDistortion fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsDistortion.Edge", fx.Edge, 0f, 100f);
				EffectsMan.CheckParam("EffectsDistortion.Gain", fx.Gain, -60f, 0f);
				EffectsMan.CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100f, 8000f);
				EffectsMan.CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100f, 8000f);
				EffectsMan.CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100f, 8000f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			// Five checked values are copied into the engine struct before the call.
			EffectsDistortion_DLL fx2 = default(EffectsDistortion_DLL);
			fx2.Gain = fx.Gain;
			fx2.Edge = fx.Edge;
			fx2.PostEqCenterFrequency = fx.PostEqCenterFrequency;
			fx2.PostEqBandwidth = fx.PostEqBandwidth;
			fx2.PreLowpassCutoff = fx.PreLowpassCutoff;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMODistortionApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the distortion overload of DirectXApply.
		/// </summary>
		public enumErrorCodes DirectXApplyDistortion(int nStartPosition, int nEndPosition, EffectsDistortion fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden struct form with the same distortion ranges.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyDistortion(int nStartPosition, int nEndPosition, ref EffectsDistortion_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsDistortion.Edge", fx.Edge, 0f, 100f);
				EffectsMan.CheckParam("EffectsDistortion.Gain", fx.Gain, -60f, 0f);
				EffectsMan.CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100f, 8000f);
				EffectsMan.CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100f, 8000f);
				EffectsMan.CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100f, 8000f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMODistortionApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Echo delays must each be 1 to 2000 and PanDelay 0 to 1. A zero LeftDelay or RightDelay
		/// is rejected before the engine is called.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsEcho fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsEcho.Feedback", fx.Feedback, 0f, 100f);
				EffectsMan.CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1f, 2000f);
				EffectsMan.CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0f, 1f);
				EffectsMan.CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1f, 2000f);
				EffectsMan.CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0f, 100f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			// Left and right delays are copied separately, so unequal values reach the engine as
			// given.
			EffectsEcho_DLL fx2 = default(EffectsEcho_DLL);
			fx2.WetDryMix = fx.WetDryMix;
			fx2.Feedback = fx.Feedback;
			fx2.LeftDelay = fx.LeftDelay;
			fx2.RightDelay = fx.RightDelay;
			fx2.PanDelay = fx.PanDelay;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOEchoApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the echo overload of DirectXApply.
		/// </summary>
		public enumErrorCodes DirectXApplyEcho(int nStartPosition, int nEndPosition, EffectsEcho fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden struct form with the same echo ranges.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyEcho(int nStartPosition, int nEndPosition, ref EffectsEcho_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsEcho.Feedback", fx.Feedback, 0f, 100f);
				EffectsMan.CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1f, 2000f);
				EffectsMan.CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0f, 1f);
				EffectsMan.CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1f, 2000f);
				EffectsMan.CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0f, 100f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOEchoApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Flanger shares its field set with chorus, but Delay is limited to 0 to 4 instead of 0 to
		/// 20. A Delay of 10 that chorus accepts fails here.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsFlanger fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsFlanger.Delay", fx.Delay, 0f, 4f);
				EffectsMan.CheckParam("EffectsFlanger.Depth", fx.Depth, 0f, 100f);
				EffectsMan.CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99f, 99f);
				EffectsMan.CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0f, 10f);
				EffectsMan.CheckParam("EffectsFlanger.Phase", fx.Phase, 0f, 4f);
				EffectsMan.CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0f, 1f);
				EffectsMan.CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0f, 100f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			// The seven flanger fields are copied into the engine struct after validation.
			EffectsFlanger_DLL fx2 = default(EffectsFlanger_DLL);
			fx2.WetDryMix = fx.WetDryMix;
			fx2.Depth = fx.Depth;
			fx2.Feedback = fx.Feedback;
			fx2.Frequency = fx.Frequency;
			fx2.Waveform = fx.Waveform;
			fx2.Delay = fx.Delay;
			fx2.Phase = fx.Phase;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOFlangerApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the flanger overload of DirectXApply.
		/// </summary>
		public enumErrorCodes DirectXApplyFlanger(int nStartPosition, int nEndPosition, EffectsFlanger fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden struct form with the same flanger ranges.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyFlanger(int nStartPosition, int nEndPosition, ref EffectsFlanger_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsFlanger.Delay", fx.Delay, 0f, 4f);
				EffectsMan.CheckParam("EffectsFlanger.Depth", fx.Depth, 0f, 100f);
				EffectsMan.CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99f, 99f);
				EffectsMan.CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0f, 10f);
				EffectsMan.CheckParam("EffectsFlanger.Phase", fx.Phase, 0f, 4f);
				EffectsMan.CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0f, 1f);
				EffectsMan.CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0f, 100f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOFlangerApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Gargle has two checks: RateHz from 1 to 1000 and WaveShape from 0 to 1.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsGargle fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsGargle.RateHz", fx.RateHz, 1f, 1000f);
				EffectsMan.CheckParam("EffectsGargle.WaveShape", fx.WaveShape, 0f, 1f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			EffectsGargle_DLL fx2 = default(EffectsGargle_DLL);
			fx2.RateHz = fx.RateHz;
			fx2.WaveShape = fx.WaveShape;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOGargleApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the gargle overload of DirectXApply.
		/// </summary>
		public enumErrorCodes DirectXApplyGargle(int nStartPosition, int nEndPosition, EffectsGargle fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden struct form with the same two gargle checks.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyGargle(int nStartPosition, int nEndPosition, ref EffectsGargle_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsGargle.RateHz", fx.RateHz, 1f, 1000f);
				EffectsMan.CheckParam("EffectsGargle.WaveShape", fx.WaveShape, 0f, 1f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOGargleApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Parametric EQ ranges: Bandwidth 1 to 36, Center 80 to 16000 and Gain -15 to 15. A Center
		/// of 20 is rejected.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsParamEq fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsParamEq.Bandwidth", fx.Bandwidth, 1f, 36f);
				EffectsMan.CheckParam("EffectsParamEq.Center", fx.Center, 80f, 16000f);
				EffectsMan.CheckParam("EffectsParamEq.Gain", fx.Gain, -15f, 15f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			EffectsParamEq_DLL fx2 = default(EffectsParamEq_DLL);
			fx2.Center = fx.Center;
			fx2.Bandwidth = fx.Bandwidth;
			fx2.Gain = fx.Gain;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOParamEqApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the parametric EQ overload of DirectXApply.
		/// </summary>
		public enumErrorCodes DirectXApplyParamEq(int nStartPosition, int nEndPosition, EffectsParamEq fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden struct form with the same EQ ranges.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyParamEq(int nStartPosition, int nEndPosition, ref EffectsParamEq_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsParamEq.Bandwidth", fx.Bandwidth, 1f, 36f);
				EffectsMan.CheckParam("EffectsParamEq.Center", fx.Center, 80f, 16000f);
				EffectsMan.CheckParam("EffectsParamEq.Gain", fx.Gain, -15f, 15f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOParamEqApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Twelve reverb fields are checked, several with negative lower bounds down to -10000.
		/// Room and RoomHf must not exceed 0, while Reflections may reach 1000 and Reverb 2000.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsInteractive3DLevel2Reverb fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0f, 100f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0f, 100f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20f, 20000f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000f, 1000f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0f, 0.3f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000f, 2000f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0f, 0.1f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000f, 0f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000f, 0f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0f, 10f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			// The engine struct spells two fields differently (RoomHF and HFReference for RoomHf
			// and HfReference), so renaming either side needs both names kept in step here.
			EffectsInteractive3DLevel2Reverb_DLL fx2 = default(EffectsInteractive3DLevel2Reverb_DLL);
			fx2.Room = fx.Room;
			fx2.RoomHF = fx.RoomHf;
			fx2.RoomRolloffFactor = fx.RoomRolloffFactor;
			fx2.DecayTime = fx.DecayTime;
			fx2.DecayHfRatio = fx.DecayHfRatio;
			fx2.Reflections = fx.Reflections;
			fx2.ReflectionsDelay = fx.ReflectionsDelay;
			fx2.Reverb = fx.Reverb;
			fx2.ReverbDelay = fx.ReverbDelay;
			fx2.Diffusion = fx.Diffusion;
			fx2.Density = fx.Density;
			fx2.HFReference = fx.HfReference;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOInteractive3DLevel2ReverbApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the 3D level-2 reverb overload of DirectXApply.
		/// </summary>
		public enumErrorCodes DirectXApply3DL2Reverb(int nStartPosition, int nEndPosition, EffectsInteractive3DLevel2Reverb fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden struct form. It reads the struct's RoomHF and HFReference fields, but its
		/// messages keep the object's Hf spellings, which the caller never sees because the message
		/// is discarded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApply3DL2Reverb(int nStartPosition, int nEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0f, 100f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0f, 100f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HFReference, 20f, 20000f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000f, 1000f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0f, 0.3f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000f, 2000f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0f, 0.1f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000f, 0f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHF, -10000f, 0f);
				EffectsMan.CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0f, 10f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOInteractive3DLevel2ReverbApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Waves reverb ranges: HighFrequencyRtRatio 0 to 0.999, so exactly 1 fails; InGain and
		/// ReverbMix -96 to 0; ReverbTime 0 to 3000.
		/// </summary>
		public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsWavesReverb fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, 0f, 0.999f);
				EffectsMan.CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96f, 0f);
				EffectsMan.CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96f, 0f);
				EffectsMan.CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0f, 3000f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			EffectsWavesReverb_DLL fx2 = default(EffectsWavesReverb_DLL);
			fx2.InGain = fx.InGain;
			fx2.ReverbMix = fx.ReverbMix;
			fx2.ReverbTime = fx.ReverbTime;
			// The object's HighFrequencyRtRatio maps to the engine struct's HighFreqRTRatio field.
			fx2.HighFreqRTRatio = fx.HighFrequencyRtRatio;
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOWavesReverbApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx2);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Named alias for the waves reverb overload of DirectXApply.
		/// </summary>
		public enumErrorCodes DirectXApplyWavesReverb(int nStartPosition, int nEndPosition, EffectsWavesReverb fx)
		{
			return this.DirectXApply(nStartPosition, nEndPosition, fx);
		}
		/// <summary>
		/// Hidden struct form, checking HighFreqRTRatio against the same 0 to 0.999 range.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyWavesReverb(int nStartPosition, int nEndPosition, ref EffectsWavesReverb_DLL fx)
		{
			try
			{
				EffectsMan.CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFreqRTRatio, 0f, 0.999f);
				EffectsMan.CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96f, 0f);
				EffectsMan.CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96f, 0f);
				EffectsMan.CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0f, 3000f);
			}
			catch (ArgumentException)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_editor.m_errorLast;
			}
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDMOWavesReverbApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The equalizer calls pass the bare editor index, without the 2000 offset the
		/// volume-automation and plug-in calls add.
		/// </summary>
		public enumErrorCodes EqualizerApply(int nStartPosition, int nEndPosition)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Resets the editor's equalizer through the engine, passing the bare editor index.
		/// </summary>
		public enumErrorCodes EqualizerReset()
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerReset(this.m_editor.m_nEditorIndex);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The path is first run through the editor's CheckUnicodePathname with false, the same
		/// flag the DSP and VST loaders pass. Saving passes true.
		/// </summary>
		public enumErrorCodes EqualizerLoad(string strPathname)
		{
			strPathname = this.m_editor.CheckUnicodePathname(strPathname, false);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerLoad(this.m_editor.m_nEditorIndex, strPathname);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same path handling as EqualizerLoad, but the flag is true.
		/// </summary>
		public enumErrorCodes EqualizerSave(string strPathname)
		{
			strPathname = this.m_editor.CheckUnicodePathname(strPathname, true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerSave(this.m_editor.m_nEditorIndex, strPathname);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same sign convention as VolumeAutomationPointGetCount: a count of zero or more clears
		/// the error, and a negative value is both stored and returned.
		/// </summary>
		public int EqualizerBandGetCount()
		{
			int result;
			int nBands;
			if ((nBands = this.m_editor.DJ.EditorEqualizerBandGetCount(this.m_editor.m_nEditorIndex)) >= 0)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = nBands;
			}
			else
			{
				this.m_editor.m_errorLast = (enumErrorCodes)nBands;
				result = (int)this.m_editor.m_errorLast;
			}
			return result;
		}
		/// <summary>
		/// A negative engine result is stored as the error and returned as a float.
		/// </summary>
		public float EqualizerBandGetFrequency(int nIndex)
		{
			float result;
			float fFrequency;
			// The engine returns the frequency or a negative code as a float, so the sign test is
			// done on the float.
			if ((fFrequency = this.m_editor.DJ.EditorEqualizerBandGetFrequency(this.m_editor.m_nEditorIndex, nIndex)) >= 0f)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = fFrequency;
			}
			else
			{
				// The float is truncated to int before the enum cast. For example, -3.0f becomes
				// error -3, which is then returned as -3f.
				this.m_editor.m_errorLast = (enumErrorCodes)(int)fFrequency;
				result = (float)this.m_editor.m_errorLast;
			}
			return result;
		}
		/// <summary>
		/// Bands are addressed by frequency rather than index in these calls, so the frequency
		/// given to EqualizerBandAdd is the key for the remove, gain and parameter calls.
		/// </summary>
		public enumErrorCodes EqualizerBandAdd(float fFrequency, float fBandWidth, float fGain)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerBandAdd(this.m_editor.m_nEditorIndex, fFrequency, fBandWidth, fGain);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Removes the band whose frequency is given; the engine decides the outcome, stored as
		/// m_errorLast.
		/// </summary>
		public enumErrorCodes EqualizerBandRemove(float fFrequency)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerBandRemove(this.m_editor.m_nEditorIndex, fFrequency);
			return this.m_editor.m_errorLast;
		}
		public enumErrorCodes EqualizerBandSetGain(float fFrequency, float fGain)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerBandSetGain(this.m_editor.m_nEditorIndex, fFrequency, fGain);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Bandwidth and gain are written by the engine into the caller's ref arguments. The result
		/// code says whether they were filled.
		/// </summary>
		public enumErrorCodes EqualizerBandGetParams(float fFrequency, ref float fBandWidth, ref float fGain)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerBandGetParams(this.m_editor.m_nEditorIndex, fFrequency, ref fBandWidth, ref fGain);
			return this.m_editor.m_errorLast;
		}
		public enumErrorCodes EqualizerBandSetParams(float fFrequency, float fBandWidth, float fGain)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerBandSetParams(this.m_editor.m_nEditorIndex, fFrequency, fBandWidth, fGain);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The preset enum is cast to short for the engine; the band set it produces is decided by
		/// the engine.
		/// </summary>
		public enumErrorCodes EqualizerLoadPresets(enumEqualizerPresets nPreset)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEqualizerLoadPresets(this.m_editor.m_nEditorIndex, (short)nPreset);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Applies a loaded custom DSP, identified by the id from a load call, to the range.
		/// nUserData is passed through unchanged.
		/// </summary>
		public enumErrorCodes CustomDspApply(int nStartPosition, int nEndPosition, int nIdDsp, int nUserData)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorCustomDspApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, nIdDsp, nUserData);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Returns a DSP id rather than an error code. Zero means failure, and only then is the
		/// engine's last error copied into m_errorLast; on success m_errorLast keeps its earlier
		/// value.
		/// </summary>
		public int CustomDspExternalLoad(string strPathname)
		{
			// The path goes through CheckUnicodePathname with false, as in EqualizerLoad and
			// VstLoad.
			strPathname = this.m_editor.CheckUnicodePathname(strPathname, false);
			int nIdDsp = this.m_editor.DJ.CustomDSPExternalLoad((short)(this.m_editor.m_nEditorIndex + 2000), strPathname);
			if (nIdDsp == 0)
			{
				this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.GetLastError();
			}
			return nIdDsp;
		}
		/// <summary>
		/// Same zero-means-failure rule as CustomDspExternalLoad, but no file is named.
		/// </summary>
		public int CustomDspInternalLoad()
		{
			int nIdDsp = this.m_editor.DJ.CustomDSPInternalLoad((short)(this.m_editor.m_nEditorIndex + 2000));
			if (nIdDsp == 0)
			{
				this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.GetLastError();
			}
			return nIdDsp;
		}
		/// <summary>
		/// The engine result is stored in m_errorLast and returned, as VstFree does.
		/// </summary>
		public enumErrorCodes CustomDspFree(int nIdDsp)
		{
			// Only the DSP id is passed, without any editor index, so the id alone identifies the
			// DSP to free.
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPFree(nIdDsp);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Names a function to the engine for the given function type of an externally loaded DSP;
		/// the enum is cast to short.
		/// </summary>
		public enumErrorCodes CustomDspExternalSetFunction(int nIdDsp, enumDspExternalFunctions nFunctionType, string strFunctionName)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPExternalInitFunc((short)(this.m_editor.m_nEditorIndex + 2000), nIdDsp, (short)nFunctionType, strFunctionName);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Registers a managed callback with the engine for an internally loaded DSP.
		/// </summary>
		public enumErrorCodes CustomDspInternalSetFunction(int nIdDsp, DSPCallbackFunction function)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPInternalInitFunc((short)(this.m_editor.m_nEditorIndex + 2000), nIdDsp, function);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hidden overload taking a raw function pointer instead of a delegate.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes CustomDspInternalSetFunction(int nIdDsp, IntPtr function)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPInternalInitFunc((short)(this.m_editor.m_nEditorIndex + 2000), nIdDsp, function);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The parameter pointer is converted to int before being handed to the engine, as the
		/// other external-DSP pointer and window-handle arguments are.
		/// </summary>
		public enumErrorCodes CustomDspExternalGetParameters(int nIdDsp, IntPtr pParameters)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPExternalGetParams((short)(this.m_editor.m_nEditorIndex + 2000), nIdDsp, (int)pParameters);
			return this.m_editor.m_errorLast;
		}
		public enumErrorCodes CustomDspExternalSetParameters(int nIdDsp, IntPtr pParameters)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPExternalSetParams((short)(this.m_editor.m_nEditorIndex + 2000), nIdDsp, (int)pParameters);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The engine's int is either an answer or an error code, and this method sorts the two by
		/// value.
		/// </summary>
		public int CustomDspExternalSendCommand(int nIdDsp, IntPtr hWndParent, string strCommand)
		{
			int nReturn = this.m_editor.DJ.CustomDSPExternalSendCmd((short)(this.m_editor.m_nEditorIndex + 2000), nIdDsp, (int)hWndParent, strCommand);
			bool bIsAnswer;
			// Zero and above, or anything below -1000, counts as an answer. For example, -1500 is
			// returned with ERR_NOERROR, while -5 is stored in m_errorLast and returned as -5.
			if (nReturn >= 0)
			{
				bIsAnswer = true;
			}
			else
			{
				bIsAnswer = (nReturn < -1000);
			}
			int result;
			if (bIsAnswer)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = nReturn;
			}
			else
			{
				this.m_editor.m_errorLast = (enumErrorCodes)nReturn;
				result = (int)this.m_editor.m_errorLast;
			}
			return result;
		}
		/// <summary>
		/// Shows or hides the external DSP's editor window at the given position. The parent handle
		/// is converted to int.
		/// </summary>
		public enumErrorCodes CustomDspExternalEditorShow(int nIdDsp, bool bShow, IntPtr hWndParent, int leftPos, int topPos)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPExternalEditorShow((short)(this.m_editor.m_nEditorIndex + 2000), nIdDsp, bShow, (int)hWndParent, leftPos, topPos);
			return this.m_editor.m_errorLast;
		}
		public enumErrorCodes CustomDspExternalEditorGetInfo(int nIdDsp, IntPtr pInfo)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPExternalEditorGetInfo((short)(this.m_editor.m_nEditorIndex + 2000), nIdDsp, (int)pInfo);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Takes no editor index or DSP id, so the setting is passed to the engine without
		/// reference to this editor.
		/// </summary>
		public enumErrorCodes CustomDspUseFloatSamples(bool bUseFloatSamples)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.CustomDSPUseFloatSamples(bUseFloatSamples);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Applies a VST loaded through VstLoad to the range, using the index-plus-2000 form.
		/// </summary>
		public enumErrorCodes VstApply(int nStartPosition, int nEndPosition, int nIdVST)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorVstApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, nIdVST);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Follows the same id-or-zero rule as CustomDspExternalLoad: on success the id is returned
		/// and m_errorLast is left as it was.
		/// </summary>
		public int VstLoad(string strPathname)
		{
			strPathname = this.m_editor.CheckUnicodePathname(strPathname, false);
			int nIdVST = this.m_editor.DJ.VSTLoad((short)(this.m_editor.m_nEditorIndex + 2000), strPathname);
			if (nIdVST == 0)
			{
				this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.GetLastError();
			}
			return nIdVST;
		}
		/// <summary>
		/// As with CustomDspFree, only the plug-in id is passed.
		/// </summary>
		public enumErrorCodes VstFree(int nIdVST)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTFree(nIdVST);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Fills the caller's info from a temporary engine struct. Info is written only when the
		/// engine reports ERR_NOERROR and is left untouched on failure.
		/// </summary>
		public enumErrorCodes VstGetInfo(int nIdVST, ref VstEffectInfo Info)
		{
			VstEffectInfo_DLL vstEffectInfo_DLL = default(VstEffectInfo_DLL);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTGetInfo((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, ref vstEffectInfo_DLL);
			enumErrorCodes result;
			if (this.m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
			{
				result = this.m_editor.m_errorLast;
			}
			else
			{
				Info.nRegisteredUniqueID = vstEffectInfo_DLL.nRegisteredUniqueID;
				Info.nVersion = vstEffectInfo_DLL.nVersion;
				Info.nVstVersion = vstEffectInfo_DLL.nVstVersion;
				Info.nVstMaxSupportedVersion = vstEffectInfo_DLL.nVstMaxSupportedVersion;
				Info.nInputChannels = vstEffectInfo_DLL.nInputChannels;
				Info.nOutputChannels = vstEffectInfo_DLL.nOutputChannels;
				Info.nInitialDelay = vstEffectInfo_DLL.nInitialDelay;
				Info.ptrUnderlyingAEffect = vstEffectInfo_DLL.ptrUnderlyingAEffect;
				result = this.m_editor.m_errorLast;
			}
			return result;
		}
		/// <summary>
		/// Hidden form that lets the engine write straight into the caller's struct.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes VstGetInfo(int nIdVST, ref VstEffectInfo_DLL Info)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTGetInfo((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, ref Info);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Reads a VST text property into a fixed 255-character buffer and returns it as a trimmed
		/// string.
		/// </summary>
		public string VstGetInfoString(int nIdVST, enumVstInfo nInfo)
		{
			char[] chInfo = new char[255];
			// The buffer and its length, 255, are passed together, so the engine is told how much
			// room it has.
			int nReturn = this.m_editor.DJ.VSTGetInfoStringDotNet((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, (short)nInfo, chInfo, 255u);
			string result;
			if (nReturn == (int)enumErrorCodes.ERR_NOERROR)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strInfo = new string(chInfo);
				// Unused buffer slots stay '\0', so trailing nulls are cut first and surrounding
				// whitespace after. A result of "Delay\0\0..." becomes "Delay".
				strInfo = strInfo.TrimEnd('\0').Trim();
				result = strInfo;
			}
			else
			{
				this.m_editor.m_errorLast = (enumErrorCodes)nReturn;
				// On failure an empty string is returned, so only m_errorLast distinguishes an
				// error from a property that is genuinely empty.
				result = "";
			}
			return result;
		}
		/// <summary>
		/// Unlike the custom-DSP editor call, the parent window handle is passed as an IntPtr
		/// without conversion.
		/// </summary>
		public enumErrorCodes VstEditorShow(int nIdVST, bool bShow, IntPtr hWndParent, int leftPos, int topPos)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTEditorShowForEditing((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, bShow, hWndParent, leftPos, topPos);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Moves the plug-in's editor window to the given position.
		/// </summary>
		public enumErrorCodes VstEditorMove(int nIdVST, int leftPos, int topPos)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTEditorMove((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, leftPos, topPos);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Translates the engine's integer flags into bools and copies the window geometry. These
		/// fields are copied whatever result the engine returned.
		/// </summary>
		public enumErrorCodes VstEditorGetInfo(int nIdVST, ref VstEditorInfo Info)
		{
			VstEditorInfo_DLL vstEditorInfo_DLL = default(VstEditorInfo_DLL);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTEditorGetInfo((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, ref vstEditorInfo_DLL);
			// Any nonzero value counts as true; only 0 gives false.
			if (vstEditorInfo_DLL.bIsEditorAvailable == 0)
			{
				Info.bIsEditorAvailable = false;
			}
			else
			{
				Info.bIsEditorAvailable = true;
			}
			if (vstEditorInfo_DLL.bIsEditorVisible == 0)
			{
				Info.bIsEditorVisible = false;
			}
			else
			{
				Info.bIsEditorVisible = true;
			}
			Info.nEditorLeft = vstEditorInfo_DLL.nEditorLeft;
			Info.nEditorTop = vstEditorInfo_DLL.nEditorTop;
			Info.nEditorWidth = vstEditorInfo_DLL.nEditorWidth;
			Info.nEditorHeight = vstEditorInfo_DLL.nEditorHeight;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hidden form that passes the caller's engine struct straight through by ref.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes VstEditorGetInfo(int nIdVST, ref VstEditorInfo_DLL Info)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTEditorGetInfo((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, ref Info);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same sign rule as the other count methods, but in short. A negative value is the error
		/// code and is also returned.
		/// </summary>
		public short VstProgramsGetCount(int nIdVST)
		{
			short result;
			short nPrograms;
			if ((nPrograms = this.m_editor.DJ.VSTProgramsGetCount((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST)) >= 0)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = nPrograms;
			}
			else
			{
				this.m_editor.m_errorLast = (enumErrorCodes)nPrograms;
				result = (short)this.m_editor.m_errorLast;
			}
			return result;
		}
		/// <summary>
		/// A current program index of zero or more is returned with ERR_NOERROR; a negative one is
		/// the error.
		/// </summary>
		public short VstProgramGetCurrent(int nIdVST)
		{
			short result;
			short nCurrentProgram;
			if ((nCurrentProgram = this.m_editor.DJ.VSTProgramGetCurrent((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST)) >= 0)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = nCurrentProgram;
			}
			else
			{
				this.m_editor.m_errorLast = (enumErrorCodes)nCurrentProgram;
				result = (short)this.m_editor.m_errorLast;
			}
			return result;
		}
		/// <summary>
		/// Selects the plug-in program by index; the engine result becomes m_errorLast.
		/// </summary>
		public enumErrorCodes VstProgramSetCurrent(int nIdVST, short nProgramIndex)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTProgramSetCurrent((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, nProgramIndex);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Parameter count for one program, using the same short sign convention.
		/// </summary>
		public short VstProgramParamsGetCount(int nIdVST, short nProgramIndex)
		{
			short result;
			short nParams;
			if ((nParams = this.m_editor.DJ.VSTProgramParamsGetCount((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, nProgramIndex)) >= 0)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = nParams;
			}
			else
			{
				this.m_editor.m_errorLast = (enumErrorCodes)nParams;
				result = (short)this.m_editor.m_errorLast;
			}
			return result;
		}
		/// <summary>
		/// The engine writes the parameter's default value into the caller's ref float.
		/// </summary>
		public enumErrorCodes VstProgramParamGetDefaultValue(int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTProgramParamGetDefaultValue((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, nProgramIndex, nParamIndex, ref fValue);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The engine writes the parameter's current value into the caller's ref float.
		/// </summary>
		public enumErrorCodes VstProgramParamGetValue(int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTProgramParamGetValue((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, nProgramIndex, nParamIndex, ref fValue);
			return this.m_editor.m_errorLast;
		}
		public enumErrorCodes VstProgramParamSetValue(int nIdVST, short nProgramIndex, short nParamIndex, float fValue)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTProgramParamSetValue((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, nProgramIndex, nParamIndex, fValue);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same 255-character buffer, trimming and empty-string-on-failure rules as
		/// VstGetInfoString, applied to one parameter's property.
		/// </summary>
		public string VstProgramParamGetInfo(int nIdVST, short nProgramIndex, short nParamIndex, enumVstParamInfo nInfo)
		{
			char[] chInfo = new char[255];
			int nReturn = this.m_editor.DJ.VSTProgramParamGetInfoDotNet((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, nProgramIndex, nParamIndex, (short)nInfo, chInfo, 255u);
			string result;
			if (nReturn == (int)enumErrorCodes.ERR_NOERROR)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strInfo = new string(chInfo);
				strInfo = strInfo.TrimEnd('\0').Trim();
				result = strInfo;
			}
			else
			{
				this.m_editor.m_errorLast = (enumErrorCodes)nReturn;
				result = "";
			}
			return result;
		}
		/// <summary>
		/// Same buffer handling as VstGetInfoString, used to read a program name.
		/// </summary>
		public string VstProgramNameGet(int nIdVST, short nProgramIndex)
		{
			char[] chName = new char[255];
			int nReturn = this.m_editor.DJ.VSTProgramNameGetDotNet((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, nProgramIndex, chName, 255u);
			string result;
			if (nReturn == (int)enumErrorCodes.ERR_NOERROR)
			{
				this.m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strName = new string(chName);
				strName = strName.TrimEnd('\0').Trim();
				result = strName;
			}
			else
			{
				this.m_editor.m_errorLast = (enumErrorCodes)nReturn;
				result = "";
			}
			return result;
		}
		/// <summary>
		/// The new program name goes to the engine as given.
		/// </summary>
		public enumErrorCodes VstProgramNameSet(int nIdVST, short nProgramIndex, string strName)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.VSTProgramNameSet((short)(this.m_editor.m_nEditorIndex + 2000), nIdVST, nProgramIndex, strName);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Tempo, playback rate, pitch and reverse use the bare editor index, not the 2000 offset.
		/// </summary>
		public enumErrorCodes TempoApply(int nStartPosition, int nEndPosition, float fTempoPerc)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorChangeTempoApply( this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, fTempoPerc);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The playback-rate percentage is passed through unchanged.
		/// </summary>
		public enumErrorCodes PlaybackRateApply(int nStartPosition, int nEndPosition, float fPlaybackRatePerc)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorChangePlaybackRateApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, fPlaybackRatePerc);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The pitch value is passed through unchanged.
		/// </summary>
		public enumErrorCodes PitchApply(int nStartPosition, int nEndPosition, float fPitch)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorChangePitchApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, fPitch);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Reverses the sound in the range; the engine result becomes m_errorLast.
		/// </summary>
		public enumErrorCodes ReverseApply(int nStartPosition, int nEndPosition)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorSoundReverseApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Uses the index-plus-2000 form. The gain is divided by 100 before the call, so a caller's
		/// 50 reaches the engine as 0.5.
		/// </summary>
		public enumErrorCodes FilterApply(int nStartPosition, int nEndPosition, enumFilterNames nFilterName, enumFilterTypes nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFilterApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, (short)nFilterName, (short)nFilterType, fFrequency1, fFrequency2, fGain / 100f, fTransitionTime);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The two sensitivities are passed as ints and bSavePitch as a bool, all unchanged.
		/// </summary>
		public enumErrorCodes DeClickFilterApply(int nStartPosition, int nEndPosition, int nSensitivity, int nGroupSensitivity, bool bSavePitch)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDeClickFilterApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, nSensitivity, nGroupSensitivity, bSavePitch);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hands the range to the engine as the de-noise profile; DeNoiseFilterApply is a separate
		/// call.
		/// </summary>
		public enumErrorCodes DeNoiseFilterProfileSet(int nStartPosition, int nEndPosition)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDeNoiseFilterProfileSet((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// The window type is cast to short; the other tuning values, including the float
		/// nFrequencySmoothing, pass through unchanged.
		/// </summary>
		public enumErrorCodes DeNoiseFilterApply(int nStartPosition, int nEndPosition, enumWindowTypes nWindowType, int nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorDeNoiseFilterApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, (short)nWindowType, nWindowSize, fNoiseGain, nFrequencySmoothing, fAttackDecayTime);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hidden method that makes the same engine call as NormalizationSimpleApply.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes NormalizationToPeakApply(int nStartPosition, int nEndPosition)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectNormalizeToPeakApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hidden method. Unlike NormalizationAdvancedApply it does not set the DC-offset option
		/// before the call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes NormalizationToTargetApply(int nStartPosition, int nEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectNormalizeToTargetApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Public name for the peak normalisation engine call.
		/// </summary>
		public enumErrorCodes NormalizationSimpleApply(int nStartPosition, int nEndPosition)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectNormalizeToPeakApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Passes the DC-offset removal option to the engine and then normalises the range to the
		/// target levels.
		/// </summary>
		public enumErrorCodes NormalizationAdvancedApply(int nStartPosition, int nEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc, bool bRemoveDcOffset)
		{
			// The return value of the option call is discarded, so only the normalisation result
			// reaches m_errorLast and the caller.
			this.m_editor.DJ.EditorEffectEnableDcOffsetRemoval((short)(this.m_editor.m_nEditorIndex + 2000), bRemoveDcOffset);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectNormalizeToTargetApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Takes no range: only the editor index, in its plus-2000 form, is sent to both calls.
		/// </summary>
		public enumErrorCodes DcOffsetRemovalApply()
		{
			// The option is passed as true before the apply call, and this call's result is
			// discarded like in NormalizationAdvancedApply.
			this.m_editor.DJ.EditorEffectEnableDcOffsetRemoval((short)(this.m_editor.m_nEditorIndex + 2000), true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectDcOffsetRemovalApply((short)(this.m_editor.m_nEditorIndex + 2000));
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Voice attenuation and sound gain are narrowed to short, while the cutoff frequency stays
		/// an int.
		/// </summary>
		public enumErrorCodes VocalRemovalApply(int nStartPosition, int nEndPosition, int nVoiceAttenuation, int nSoundGain, int nCutoffFrequency)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectVocalRemoveApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, (short)nVoiceAttenuation, (short)nSoundGain, nCutoffFrequency);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Converts the managed remap array to the int array the engine expects, then applies the
		/// remap.
		/// </summary>
		public enumErrorCodes ChannelsRemapApply(enumRemapChannels[] mapChans, short nChannelsToMap)
		{
			// The array is sized from nChannelsToMap, not from mapChans, so only the first
			// nChannelsToMap entries are read.
			int[] array = new int[nChannelsToMap];
			try
			{
				for (int i = 0; i < nChannelsToMap; i++)
				{
					array[i] = (int)mapChans[i];
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception on map " + ex.Message);
				return enumErrorCodes.ERR_INVALID_FORMAT;
			}
			// The engine receives the converted ints and the same count that sized the array.
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorRemapChannels((short)(this.m_editor.m_nEditorIndex + 2000), array, nChannelsToMap);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Hidden form that passes a caller-supplied unmanaged array pointer straight to the
		/// engine.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes ChannelsRemapApply(IntPtr mapChans, short nChannelsToMap)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorRemapChannels((short)(this.m_editor.m_nEditorIndex + 2000), mapChans, nChannelsToMap);
			return this.m_editor.m_errorLast;
		}

		/// <summary>
		/// The frequency in Hz and the boost level in dB are passed unchanged, with the
		/// index-plus-2000 form.
		/// </summary>
		public enumErrorCodes BassBoostApply(int nStartPosition, int nEndPosition, int nFrequencyInHz, float fBoostLevelIndB)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorEffectBassBoostApply((short)(this.m_editor.m_nEditorIndex + 2000), nStartPosition, nEndPosition, nFrequencyInHz, fBoostLevelIndB);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Fills a chorus parameter block, copies it to unmanaged memory, and passes the pointer to
		/// the engine's shared effect call with effect number 0.
		/// </summary>
		public enumErrorCodes ChorusApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fMinSweep, float fMaxSweep, float fRate)
		{
			BASS_BFX_CHORUS_DLL bass_BFX_CHORUS_DLL = new BASS_BFX_CHORUS_DLL();
			bass_BFX_CHORUS_DLL.fDryMix = fDryMix;
			bass_BFX_CHORUS_DLL.fWetMix = fWetMix;
			bass_BFX_CHORUS_DLL.fFeedback = fFeedback;
			bass_BFX_CHORUS_DLL.fMinSweep = fMinSweep;
			bass_BFX_CHORUS_DLL.fMaxSweep = fMaxSweep;
			bass_BFX_CHORUS_DLL.fRate = fRate;
			// The block size comes from the marshalled layout of the struct, not from its managed
			// size.
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BASS_BFX_CHORUS_DLL>(bass_BFX_CHORUS_DLL));
			Marshal.StructureToPtr(bass_BFX_CHORUS_DLL, intPtr, true);
			// Uses the bare editor index with the mask-plus-10000 channel argument. The sixth
			// argument picks the effect, 0 here and 1 to 7 in the methods below.
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFxEffectApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), 0, intPtr);
			// Freed as soon as the call returns, so the engine has to read the parameters during
			// the call.
			Marshal.FreeHGlobal(intPtr);
			intPtr = IntPtr.Zero;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same pattern as ChorusApply with effect number 1 and a compressor block.
		/// </summary>
		public enumErrorCodes CompressorApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fGain, float fThreshold, float fRatio, float fAttack, float fRelease)
		{
			BASS_BFX_COMPRESSOR2_DLL bass_BFX_COMPRESSOR2_DLL = new BASS_BFX_COMPRESSOR2_DLL();
			bass_BFX_COMPRESSOR2_DLL.fGain = fGain;
			bass_BFX_COMPRESSOR2_DLL.fThreshold = fThreshold;
			bass_BFX_COMPRESSOR2_DLL.fRatio = fRatio;
			bass_BFX_COMPRESSOR2_DLL.fAttack = fAttack;
			bass_BFX_COMPRESSOR2_DLL.fRelease = fRelease;
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BASS_BFX_COMPRESSOR2_DLL>(bass_BFX_COMPRESSOR2_DLL));
			Marshal.StructureToPtr(bass_BFX_COMPRESSOR2_DLL, intPtr, true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFxEffectApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), 1, intPtr);
			Marshal.FreeHGlobal(intPtr);
			intPtr = IntPtr.Zero;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same pattern with effect number 2 and a distortion block.
		/// </summary>
		public enumErrorCodes DistortionApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDrive, float fDryMix, float fWetMix, float fFeedback, float fVolume)
		{
			BASS_BFX_DISTORTION_DLL bass_BFX_DISTORTION_DLL = new BASS_BFX_DISTORTION_DLL();
			bass_BFX_DISTORTION_DLL.fDrive = fDrive;
			bass_BFX_DISTORTION_DLL.fDryMix = fDryMix;
			bass_BFX_DISTORTION_DLL.fWetMix = fWetMix;
			bass_BFX_DISTORTION_DLL.fFeedback = fFeedback;
			bass_BFX_DISTORTION_DLL.fVolume = fVolume;
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BASS_BFX_DISTORTION_DLL>(bass_BFX_DISTORTION_DLL));
			Marshal.StructureToPtr(bass_BFX_DISTORTION_DLL, intPtr, true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFxEffectApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), 2, intPtr);
			Marshal.FreeHGlobal(intPtr);
			intPtr = IntPtr.Zero;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same pattern with effect number 3. The block stores bStereo as an int, 1 for true and 0
		/// for false.
		/// </summary>
		public enumErrorCodes EchoApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fDelay, bool bStereo)
		{
			BASS_BFX_ECHO4_DLL bass_BFX_ECHO4_DLL = new BASS_BFX_ECHO4_DLL();
			bass_BFX_ECHO4_DLL.fDryMix = fDryMix;
			bass_BFX_ECHO4_DLL.fWetMix = fWetMix;
			bass_BFX_ECHO4_DLL.fFeedback = fFeedback;
			bass_BFX_ECHO4_DLL.fDelay = fDelay;
			bass_BFX_ECHO4_DLL.bStereo = (bStereo ? 1 : 0);
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BASS_BFX_ECHO4_DLL>(bass_BFX_ECHO4_DLL));
			Marshal.StructureToPtr(bass_BFX_ECHO4_DLL, intPtr, true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFxEffectApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), 3, intPtr);
			Marshal.FreeHGlobal(intPtr);
			intPtr = IntPtr.Zero;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same pattern with effect number 4. The block's lMode is always set to 0.
		/// </summary>
		public enumErrorCodes FreeverbApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fRoomSize, float fDamp, float fWidth, int nReserved)
		{
			BASS_BFX_FREEVERB_DLL bass_BFX_FREEVERB_DLL = new BASS_BFX_FREEVERB_DLL();
			bass_BFX_FREEVERB_DLL.fDryMix = fDryMix;
			bass_BFX_FREEVERB_DLL.fWetMix = fWetMix;
			bass_BFX_FREEVERB_DLL.fRoomSize = fRoomSize;
			bass_BFX_FREEVERB_DLL.fDamp = fDamp;
			bass_BFX_FREEVERB_DLL.fWidth = fWidth;
			bass_BFX_FREEVERB_DLL.lMode = 0;
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BASS_BFX_FREEVERB_DLL>(bass_BFX_FREEVERB_DLL));
			Marshal.StructureToPtr(bass_BFX_FREEVERB_DLL, intPtr, true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFxEffectApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), 4, intPtr);
			Marshal.FreeHGlobal(intPtr);
			intPtr = IntPtr.Zero;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same pattern with effect number 5. The caller's fFrequency goes into the block's fFreq
		/// field.
		/// </summary>
		public enumErrorCodes AutoWahApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency)
		{
			BASS_BFX_AUTOWAH_DLL bass_BFX_AUTOWAH_DLL = new BASS_BFX_AUTOWAH_DLL();
			bass_BFX_AUTOWAH_DLL.fDryMix = fDryMix;
			bass_BFX_AUTOWAH_DLL.fWetMix = fWetMix;
			bass_BFX_AUTOWAH_DLL.fFeedback = fFeedback;
			bass_BFX_AUTOWAH_DLL.fRate = fRate;
			bass_BFX_AUTOWAH_DLL.fRange = fRange;
			bass_BFX_AUTOWAH_DLL.fFreq = fFrequency;
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BASS_BFX_AUTOWAH_DLL>(bass_BFX_AUTOWAH_DLL));
			Marshal.StructureToPtr(bass_BFX_AUTOWAH_DLL, intPtr, true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFxEffectApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), 5, intPtr);
			Marshal.FreeHGlobal(intPtr);
			intPtr = IntPtr.Zero;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same layout as AutoWahApply but with a phaser block and effect number 6.
		/// </summary>
		public enumErrorCodes PhaserApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency)
		{
			BASS_BFX_PHASER_DLL bass_BFX_PHASER_DLL = new BASS_BFX_PHASER_DLL();
			bass_BFX_PHASER_DLL.fDryMix = fDryMix;
			bass_BFX_PHASER_DLL.fWetMix = fWetMix;
			bass_BFX_PHASER_DLL.fFeedback = fFeedback;
			bass_BFX_PHASER_DLL.fRate = fRate;
			bass_BFX_PHASER_DLL.fRange = fRange;
			bass_BFX_PHASER_DLL.fFreq = fFrequency;
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BASS_BFX_PHASER_DLL>(bass_BFX_PHASER_DLL));
			Marshal.StructureToPtr(bass_BFX_PHASER_DLL, intPtr, true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFxEffectApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), 6, intPtr);
			Marshal.FreeHGlobal(intPtr);
			intPtr = IntPtr.Zero;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Same pattern with effect number 7 and the dynamic-amplifier block.
		/// </summary>
		public enumErrorCodes DynamicAmplifierApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fTarget, float fQuiet, float fRate, float fGain, float fDelay)
		{
			BASS_BFX_DAMP_DLL bass_BFX_DAMP_DLL = new BASS_BFX_DAMP_DLL();
			bass_BFX_DAMP_DLL.fTarget = fTarget;
			bass_BFX_DAMP_DLL.fQuiet = fQuiet;
			bass_BFX_DAMP_DLL.fRate = fRate;
			bass_BFX_DAMP_DLL.fGain = fGain;
			bass_BFX_DAMP_DLL.fDelay = fDelay;
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf<BASS_BFX_DAMP_DLL>(bass_BFX_DAMP_DLL));
			Marshal.StructureToPtr(bass_BFX_DAMP_DLL, intPtr, true);
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorFxEffectApply(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel), 7, intPtr);
			Marshal.FreeHGlobal(intPtr);
			intPtr = IntPtr.Zero;
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Passes a player handle to the engine along with the range, using the bare editor index.
		/// </summary>
		public enumErrorCodes PlayerSettingsApply(int nStartPosition, int nEndPosition, int nPlayerHandle)
		{
			this.m_editor.m_errorLast = (enumErrorCodes)this.m_editor.DJ.EditorApplyPlayerEffects(this.m_editor.m_nEditorIndex, nStartPosition, nEndPosition, nPlayerHandle);
			return this.m_editor.m_errorLast;
		}
		/// <summary>
		/// Set only by Init. It supplies the engine object, the editor index and the shared
		/// m_errorLast that nearly every method writes.
		/// </summary>
		private AudioSoundEditorApiObj m_editor;
		/// <summary>
		/// Public field created in Init and also returned by CurveDesignerGet. It is null before
		/// Init.
		/// </summary>
		public CurveDesignerMan CurveDesigner;
		/// <summary>
		/// Position unit for the named volume-point calls. Init sets it to percentage and
		/// VolumeAutomationSetScales changes it.
		/// </summary>
		internal enumVolumeAutomationPosUnits m_nPosUnit;
		/// <summary>
		/// Volume scale for the named volume-point calls. Init sets it to linear and
		/// VolumeAutomationSetScales changes it.
		/// </summary>
		internal enumVolumeScales m_nScaleType;
	}
}
