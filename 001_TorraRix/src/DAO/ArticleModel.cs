/*
 * Holds one article: alias, user-friendly address, title, image, id, description, body and article
 * type. PublishedAt is nullable, so an article can carry no publish time.
 */
using System;
using TorraRix.Enums;
using TorraRix.Utils;

namespace TorraRix.DAO
{
    public class ArticleModel
    {
        public string Alias { get; set; }

        public string UserFriendlyUrl { get; set; }

        public string Title { get; set; }

        public DateTime? PublishedAt { get; set; }

        public string ImageUrl { get; set; }

        public int Id { get; set; }

        public string Description { get; set; }

        public string Body { get; set; }

        public ArticleTypes ArticleType { get; set; }
    }
}
