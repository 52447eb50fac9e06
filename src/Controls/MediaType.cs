using System;

namespace PrideNo.Controls
{
	/// <summary>
	/// Save Type of disc
	/// las valores han de ser los mismos que en DeviceSupport
	/// </summary>
	public enum MediaType
	{
		ST_MEDIA_UNSET = 0x00000000,
		/// <summary> DVD of BD ReWritable</summary>
		ST_MEDIA_REWRITABLE = 0x00000001,

		/// <summary> Standard CD </summary>
		ST_MEDIA_CD = 0x00000002,
		/// <summary> CD-R</summary>
		ST_MEDIA_CDR = 0x00000006,
		/// <summary> CD-RW</summary>
		ST_MEDIA_CDRW = 0x00000003,
		/// <summary> Mini CD</summary>
		ST_MEDIA_MINICD = 0x00000008,

		/// <summary> DVD</summary>
		ST_MEDIA_DVD = 0x00000010,
		/// <summary> DVD-RW</summary>
		ST_MEDIA_DVDRW = 0x00000011,    // also covers DVD+RW
		/// <summary> DVD-R</summary>
		ST_MEDIA_DVDDASHR = 0x00000030,    // Does not cover DVD+R
		/// <summary> DVD-RW</summary>
		ST_MEDIA_DVDDASHRW = 0x00000031,    // Does not cover DVD+RW
		/// <summary> DVD+R</summary>
		ST_MEDIA_DVDPLUSR = 0x00000050,    // Does not cover DVD-R
		/// <summary> DVD+RW</summary>
		ST_MEDIA_DVDPLUSRW = 0x00000051,    // Does not cover DVD-RW
		/// <summary> DVD compatible with several formats</summary>
		ST_MEDIA_DVDMULTIFORMAT = 0x00000071,    // Indicates a DVD that works in any format

		/// <summary> Mini DVD</summary>
		ST_MEDIA_MINIDVD = 0x00000080,

		/// <summary> Double capacity DVD</summary>
		ST_MEDIA_DVDDL = 0x00000100,    // Matches any DVD with SS=ST_MEDIA_DVDDL
		/// <summary> Double capacity DVD-R</summary>
		ST_MEDIA_DVDDASHRDL = 0x00000300,    // Does not cover DVD+R DL
		/// <summary> Double capacity DVD+R</summary>
		ST_MEDIA_DVDPLUSRDL = 0x00000500,    // Does not cover DVD+R
		ST_MEDIA_DVDPLUSRDLRW = 0x00000501,    // Does not cover DVD-RW DL
		ST_MEDIA_DVDDASHRDLRW = 0x00000301,    // Does not cover DVD+RW DL
		/// <summary> Double capacity DVD compatible with several formats</summary>
		ST_MEDIA_DVDDLMULTIFORMAT = 0x00000700,    // Indicates a DVD that works in any format
		/// <summary> DVD-RAM </summary>
		ST_MEDIA_DVDRAM = 0x00001000,

		ST_MEDIA_MINIDVDDL = 0x00002000,		// Matches any Mini DVD with SS=ST_MEDIA_MINIDVD
		ST_MEDIA_MINIDVDRAM  = 0x00004000,     // Same as SS=ST_MEDIA_DVDRAM

        /// <summary> HD DVD</summary>
		ST_MEDIA_HDDVD = 0x00010000,	// HD DVD family
		/// <summary> HD DVD with double thickness</summary>
		ST_MEDIA_HDDVDDL = 0x00030000,	// HD DVD family
		/// <summary> HD DVD-R</summary>
		ST_MEDIA_HDDVDDASHR = 0x00050000,
		/// <summary> HD DVD-R with double thickness </summary>
		ST_MEDIA_HDDVDDASHRDL = 0x00090000,
		/// <summary> HD DVD-RW</summary>
		ST_MEDIA_HDDVDDASHRW = 0x00050001,
		/// <summary> HD DVD-RW with double thickness </summary>
		ST_MEDIA_HDDVDDASHRWDL = 0x00110001,
		/// <summary> HD DVD-RAM</summary>
		ST_MEDIA_HDDVDRAM = 0x00200000,

        /// <summary> Blu-ray </summary>
		ST_MEDIA_BD = 0x02000000,
		/// <summary> Blu-ray Recordable</summary>
		ST_MEDIA_BDR = 0x06000000,
		/// <summary> Blu-ray ReWritable</summary>
		ST_MEDIA_BDRE = 0x06000001,

        /// <summary> Disc with key DRM </summary>
		ST_MEDIA_CUSTOM			=0x08000000,

		ST_MEDIA_ANY			=-1
	}
}
