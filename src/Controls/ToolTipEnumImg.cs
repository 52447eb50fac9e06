/*
 * Defines nine named constants, numbered from zero in declaration order.
 */
namespace PrideNo.Controls
{
	public enum ToolTipEnumImg
	{
		/// <summary>
		/// None is zero, so it is the default value of this enum.
		/// </summary>
		None,
		Network,
		Warning,
		Error,
		Info,
		Backup,
		Restore,
		Status,
		Options
	}
}
