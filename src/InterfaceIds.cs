/*
 * Supplies the 16-byte interface IDs of the widget and feed runtime types as read-only spans, with
 * one parameterless method per type. Each call returns a view over constant data, so callers can
 * pass the bytes on without copying or allocating, and cannot change them through the span. The
 * class keeps no state, and the methods are independent of one another.
 */
using System;

/// <summary>
/// These are methods rather than static readonly fields. A ReadOnlySpan is a ref struct and cannot
/// be stored in a static field, and returning a constant byte-array literal as a span is what keeps
/// the bytes in static data.
/// </summary>
internal static class InterfaceIds
{
	/// <summary>
	/// The compiler keeps these bytes in static data, so a call allocates nothing.
	/// </summary>
	internal static ReadOnlySpan<byte> WidgetActionInvokedArgsIid() => new byte[] { 87, 204, 147, 197, 185, 4, 202, 82, 136, 173, 70, 254, 162, 30, 163, 64 };

	/// <summary>
	/// Each array must hold exactly 16 bytes, the size of a GUID. A missing or extra byte would
	/// give a span of the wrong length to anything that reads it as an interface ID.
	/// </summary>
	internal static ReadOnlySpan<byte> WidgetAnalyticsInfoReportedArgsIid() => new byte[] { 181, 95, 158, 29, 206, 43, 80, 83, 135, 177, 214, 49, 153, 82, 102, 57 };

	internal static ReadOnlySpan<byte> WidgetContextIid() => new byte[] { 139, 81, 60, 144, 188, 64, 198, 91, 136, 247, 175, 157, 129, 192, 205, 193 };

	internal static ReadOnlySpan<byte> WidgetContextChangedArgsIid() => new byte[] { 84, 109, 34, 44, 82, 34, 107, 87, 161, 151, 55, 11, 40, 210, 92, 47 };

	internal static ReadOnlySpan<byte> WidgetCustomizationRequestedArgsIid() => new byte[] { 17, 163, 222, 65, 155, 221, 139, 91, 180, 147, 58, 48, 85, 33, 22, 184 };

	internal static ReadOnlySpan<byte> WidgetErrorInfoReportedArgsIid() => new byte[] { 39, 166, 239, 48, 31, 178, 213, 85, 185, 26, 178, 59, 74, 161, 54, 69 };

	internal static ReadOnlySpan<byte> WidgetInfoIid() => new byte[] { 66, 31, 161, 206, 32, 160, 181, 93, 137, 226, 183, 222, 206, 74, 229, 203 };

	internal static ReadOnlySpan<byte> WidgetManagerIid() => new byte[] { 192, 16, 203, 113, 30, 103, 227, 72, 185, 149, 32, 121, 64, 57, 113, 35 };

	internal static ReadOnlySpan<byte> WidgetUpdateRequestOptionsIid() => new byte[] { 247, 168, 156, 176, 36, 116, 135, 86, 186, 175, 125, 214, 250, 99, 150, 114 };

	/// <summary>
	/// The feed-type IDs start here. The order of methods in the class has no effect, since each
	/// one is reached by name.
	/// </summary>
	internal static ReadOnlySpan<byte> FeedAnnouncementIid() => new byte[] { 44, 140, 142, 184, 81, 210, 68, 83, 172, 194, 140, 249, 186, 7, 236, 21 };

	internal static ReadOnlySpan<byte> FeedAnnouncementInvokedArgsIid() => new byte[] { 152, 141, 164, 112, 61, 50, 25, 95, 161, 225, 182, 63, 227, 110, 219, 242 };

	internal static ReadOnlySpan<byte> CustomQueryParametersRequestedArgsIid() => new byte[] { 216, 12, 43, 220, 54, 121, 70, 83, 147, 113, 178, 20, 132, 199, 216, 89 };

	internal static ReadOnlySpan<byte> CustomQueryParametersUpdateOptionsIid() => new byte[] { 119, 17, 63, 117, 9, 73, 138, 86, 176, 112, 152, 163, 19, 146, 5, 236 };

	internal static ReadOnlySpan<byte> FeedAnalyticsInfoReportedArgsIid() => new byte[] { 101, 61, 14, 60, 71, 237, 138, 91, 182, 80, 57, 167, 237, 241, 137, 66 };

	internal static ReadOnlySpan<byte> FeedDisabledArgsIid() => new byte[] { 18, 6, 48, 149, 167, 172, 192, 83, 156, 246, 216, 3, 104, 145, 50, 193 };

	internal static ReadOnlySpan<byte> FeedEnabledArgsIid() => new byte[] { 215, 178, 244, 239, 71, 115, 105, 89, 167, 125, 202, 196, 51, 240, 253, 174 };

	internal static ReadOnlySpan<byte> FeedErrorInfoReportedArgsIid() => new byte[] { 140, 1, 222, 98, 30, 22, 208, 82, 157, 190, 174, 193, 6, 251, 102, 0 };

	/// <summary>
	/// Like every method here, this returns a new span over the same data on each call, so the
	/// result is cheap to fetch again rather than cache.
	/// </summary>
	internal static ReadOnlySpan<byte> FeedManagerIid() => new byte[] { 132, 106, 223, 135, 170, 21, 203, 69, 137, 17, 92, 175, 171, 87, 247, 35 };

	internal static ReadOnlySpan<byte> FeedMessageReceivedArgsIid() => new byte[] { 249, 236, 214, 78, 116, 76, 11, 90, 174, 4, 190, 246, 221, 119, 111, 138 };

	internal static ReadOnlySpan<byte> FeedProviderDisabledArgsIid() => new byte[] { 236, 90, 182, 25, 29, 224, 140, 94, 171, 95, 50, 66, 18, 231, 205, 48 };

	internal static ReadOnlySpan<byte> FeedProviderEnabledArgsIid() => new byte[] { 175, 201, 31, 130, 230, 13, 155, 90, 154, 230, 225, 121, 17, 123, 64, 228 };

	internal static ReadOnlySpan<byte> FeedProviderInfoIid() => new byte[] { 73, 112, 195, 115, 3, 60, 150, 88, 133, 50, 249, 223, 218, 235, 114, 63 };

	internal static ReadOnlySpan<byte> FeedResourceRequestIid() => new byte[] { 156, 71, 46, 230, 31, 226, 99, 88, 180, 201, 223, 27, 226, 34, 121, 129 };

	internal static ReadOnlySpan<byte> FeedResourceRequestedArgsIid() => new byte[] { 9, 183, 14, 54, 201, 11, 193, 82, 156, 112, 60, 125, 65, 49, 115, 216 };

	internal static ReadOnlySpan<byte> FeedResourceResponseIid() => new byte[] { 78, 130, 49, 248, 239, 122, 252, 83, 183, 238, 50, 173, 230, 117, 163, 173 };

	/// <summary>
	/// Some IDs belong to statics interfaces. IFeedManagerStatics in WidgetContract.cs is described
	/// as reached through an activation factory.
	/// </summary>
	internal static ReadOnlySpan<byte> WidgetManagerStaticsIid() => new byte[] { 6, 59, 35, 127, 229, 40, 43, 94, 140, 4, 164, 250, 116, 124, 40, 199 };

	internal static ReadOnlySpan<byte> WidgetUpdateRequestOptionsStaticsIid() => new byte[] { 227, 181, 69, 70, 50, 211, 17, 93, 130, 240, 54, 7, 229, 223, 96, 24 };

	/// <summary>
	/// IFeedManager2 is a separate interface from IFeedManager, with its own GUID, so it gets its
	/// own ID method.
	/// </summary>
	internal static ReadOnlySpan<byte> FeedManager2Iid() => new byte[] { 10, 48, 56, 88, 105, 160, 93, 69, 153, 67, 186, 7, 138, 218, 0, 216 };

	/// <summary>
	/// The last ID. A new runtime type would need its own method with another 16 constant bytes in
	/// the same form.
	/// </summary>
	internal static ReadOnlySpan<byte> FeedManagerStaticsIid() => new byte[] { 116, 81, 175, 75, 214, 119, 42, 94, 148, 234, 79, 20, 204, 219, 31, 44 };
}
