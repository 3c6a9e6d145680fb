/*
 * Declares shared contracts: interop-tagged enums for application type, capture restriction and
 * color picker mode; controller interfaces for app state, registration and crash handling; a
 * .NET-side interface for theme, language and color picker setup; a COM import for the association
 * UI; and small wrappers over clock, fonts, wait handles and encryption.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Media;
using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	[GenerateInteropDataObject()]
	public enum ApplicationType
	{
		Common,	// GenerateInteropDataObject requires that the default enum has a value of 0.  Do not change this value.
		Capture,
		Editor
	};

	[GenerateInteropDataObject()]
	public enum CaptureRestrictionMode
	{
		/// <summary>
		/// Values are explicit and skip numbers (0, 2, 4, 5), so any int conversion must use these
		/// exact values rather than member positions.
		/// </summary>
		Image = 0,
		Video = 2,
		Printer = 4,
		Choice = 5
	};

	/// <summary>
	/// Exposes DateTime's Now, Today, MinValue and TryParse as instance members so an
	/// implementation can supply its own values.
	/// </summary>
	public interface IDateTime
	{
		DateTime Now { get; }
		DateTime Today { get; }
		DateTime MinValue { get; }
		bool TryParse(string s, out DateTime result);
	}

	[GenerateInteropController()]
	public interface ICaptureRestriction
	{
		bool IsCaptureModeAvailable(CaptureRestrictionMode mode);
	}

	/// <summary>
	/// Mutable struct with public fields: assigning or passing it copies all three values, so edits
	/// to a copy leave the original unchanged.
	/// </summary>
	public struct HSL
	{
		public double H;
		public double S;
		public double L;
	}

	[GenerateInteropController()]
	public interface IAppUtilsController
	{
		bool IsCaptureActive();
		bool AllowRegistrationDialog(bool allowDialogForMultiUserKeys);
		bool AllowUserToRegister();
		bool AllowAutoUpdateSupport();
		void SetLastTrialReminder();
		bool IsHidden();
		bool IsNativeChildWindowOpen();
		string GetFileNameTimestamp();
	}

	[GenerateInteropController()]
	public interface ICrashHandlerController
	{
		void PreventNextDump();
	}

	[GenerateInteropController()]
	public interface ICrashInInteropController
	{
		void DoCrashInInterop();
	}

	[GenerateInteropController()]
	public interface ICrashInNativeController
	{
		void DoCrashInNative();
	}

	[GenerateInteropInterface()]
	public interface IDotNetAppUtils
	{
		ApplicationType ApplicationType();
		void InitializeApplication(UIColorTheme uiTheme, string uiLanguageCultureCode);
		void SetTheme(UIColorTheme theme);
		UIColorTheme GetSystemTheme();
		void InitializeColorPicker(ColorPickerMode defaultMode);
		void ReloadColorPickerMyColors();

		bool IsWebView2RuntimeInstalled();
	}

	/// <summary>
	/// Unset is first and therefore 0, so an uninitialized ColorPickerMode field or
	/// default(ColorPickerMode) reads as Unset.
	/// </summary>
	[GenerateInteropDataObject()]
	public enum ColorPickerMode
	{
		Unset,
		Classic,
		MyColors,
		CustomColors,
		ThemeSettingColor,
		ThemeSelectingColor
	};

	// Minimal interface to wrap application registration functionality
	[
	ComImport,
	Guid("1f76a169-f994-40ac-8fc8-0959e8874710"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IApplicationAssociationRegistrationUI
	{
		/// <summary>
		/// PreserveSig hands back the raw HRESULT instead of throwing, so callers must check it;
		/// negative values signal failure.
		/// </summary>
		[PreserveSig]
		int LaunchAdvancedAssociationUI([MarshalAs(UnmanagedType.LPWStr)] string pszAppRegName);
	}

	public interface IFontUtils
	{
		bool IsFontInstalled(string fontName);
		void UpdateFontFamilies();

		Controls.ObservableMruList<string> RecentFontFamilies { get; }
		System.Collections.Generic.IReadOnlyCollection<string> AvailableFontFamilies { get; }

		FontFamily CreateFontFamily(string fontFamily);
		bool IsSymbolFont(FontFamily fontFamily);
	}

	/// <summary>
	/// Mirrors Set, Reset and WaitOne of an event wait handle, each returning bool.
	/// </summary>
	public interface IEventWaitHandle
	{
		bool Set();
		bool Reset();
		bool WaitOne();
	}

	public interface ICryptographyEngine
	{
		string Encrypt(string plainText);
		string Decrypt(string encryptedText);
	}
}
