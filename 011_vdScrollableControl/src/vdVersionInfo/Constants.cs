/*
 * Holds version numbers and identifier strings as compile-time constants shared within the
 * assembly: the version parts, full version strings built from them, display names for wrapper
 * controls, and GUID strings keyed by library.
 */
namespace vdVersionInfo
{
	internal static class Constants
	{
		private const string Major = "7";

		private const string Minor = "7004";

		private const string RevisionMajor = "1";

		private const string RevisionBuild = "0";

		/// <summary>
		/// Same value as Minor, kept as a separate literal.
		/// </summary>
		internal const string build = "7004";

		/// <summary>
		/// Matches Major.Minor.RevisionMajor.RevisionBuild written out by hand, so changing one
		/// part means updating this literal too.
		/// </summary>
		internal const string Standard = "7.7004.1.0";

		/// <summary>
		/// Same minor and revision parts as Standard, with 4 as the major number.
		/// </summary>
		internal const string Converter4 = "4.7004.1.0";

		internal const string VDFRAMECONTROL_WRAPPER = "_vdFrameComWrapper (7.x)";

		internal const string VDGRIDCONTROL_WRAPPER = "_vdGripComWrapper (7.x)";

		internal const string VDPROCONTROL_WRAPPER = "_vdProComWrapper (7.x)";

		internal const string VDCOMMANDLINECONTROL_WRAPPER = "VectorDraw CommandLine Control (7.x)";

		internal const string VDRAWCOMPONENTS = "VectorDraw Components (7.x)";

		/// <summary>
		/// GUID strings are written without braces, and letter case differs between entries.
		/// </summary>
		internal const string GUID_VECTRODRAW_ACTIONS_LIB = "963BC29C-6F91-433a-88ED-59F08D1C7141";

		internal const string GUID_VECTRODRAW_GEOMETRY_LIB = "97F70494-3355-4d25-8A9B-26E5CD846E50";

		internal const string GUID_VECTRODRAW_RENDER_LIB = "977F5B5D-8198-4f41-B2CB-25B742DF61ED";

		internal const string GUID_VECTRODRAW_SERIALIZE_LIB = "729F1920-2308-4618-BB59-AA1B14342BE3";

		internal const string GUID_VECTRODRAW_PROFESSIONAL_LIB = "CFF8A530-61BE-4416-8EB3-047160921536";

		internal const string GUID_VECTRODRAW_VDRAWPRO5_LIB = "A30F13D7-6CF3-4a55-B871-C5450A3EB5AE";

		internal const string GUID_VECTRODRAW_VDPROCONTROL_LIB = "9999A075-5AF6-4E1C-8942-FBF0FFFEC282";

		internal const string GUID_VECTRODRAW_VDCOMMANDLINE_LIB = "bc0af5af-4600-4e90-910c-adda88e55613";

		internal const string GUID_VECTRODRAW_VDSCROLLABLE_LIB = "146d8567-ab40-4a82-8fbb-ac2e92448ff5";

		internal const string GUID_VECTRODRAW_VDROPERTYGRID_LIB = "3aeb0489-57c7-44ca-8728-1b0e590a7cad";

		internal const string GUID_VECTRODRAW_VDRAY_LIB = "88f8ac51-c77d-43f0-a815-df89f35962fb";
	}
}
