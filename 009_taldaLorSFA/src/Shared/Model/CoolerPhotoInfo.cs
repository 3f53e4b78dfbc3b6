/*
 * Pairs a cooler type with its photo, both kept as strings.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class CoolerPhotoInfo
	{
		public string CoolerType {
			get;set;
		}
		public string CoolerPhoto {
			get;set;
		}
	}
}
