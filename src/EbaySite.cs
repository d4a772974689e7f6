/*
 * Lists the supported auction sites; US is zero, so default(EbaySite) is US.
 */
namespace Certes.AuctionIntelligence.Common
{
	public enum EbaySite {
		US			= 0,
		UK			= 1,
		USMotors	= 2,
	}
}
