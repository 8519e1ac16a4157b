/*
 * Distinguishes blog articles from publisher and advertiser news, as ints 0 to 2.
 */
namespace TorraRix.Enums
{
	public enum ArticleTypes : int
	{
		BlogArticle = 0,

		PublisherNews = 1,

		AdvertiserNews = 2
	}
}
