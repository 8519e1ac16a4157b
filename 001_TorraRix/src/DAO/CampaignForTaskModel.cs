/*
 * Carries one campaign's settings as shown alongside a task, and derives display flags and Russian
 * labels from three enum fields on every read instead of storing them. ContentBy drives
 * ByPublisher and ByAdvert, so ProManager leaves both false. PublicationType drives IsStories, and
 * PostByAdvert is simply ByAdvert without IsStories, so an advertiser campaign with Post, Any or
 * None all count as a post. ScriptType selects two separate texts, a short label and a longer
 * instruction, and their switches cover different sets of cases. Nothing is validated when
 * properties are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorraRix.Enums;

namespace TorraRix.DAO
{
    public class CampaignForTaskModel
    {
        public CampaignForTaskModel() { }

        public Int32 Id { get; set; }

        public CampaignContentByTypes ContentBy { get; set; }

        public CampaignPublicationTypes PublicationType { get; set; }

        public CampaignScriptTypes ScriptType { get; set; }

        /// <summary>
        /// True only when PageUrl holds a non-whitespace character; null, "" and "   " all give
        /// false, so callers can test this instead of checking PageUrl themselves.
        /// </summary>
        public Boolean HasPageUrl => !String.IsNullOrWhiteSpace(PageUrl);
        public String PageUrl { get; set; }



        /// <summary>
        /// A single tag string kept apart from HashTags; HashTagsJoined reads only the list and
        /// never this value.
        /// </summary>
        public String HashTag { get; set; }

        /// <summary>
        /// Must be non-null before HashTagsJoined is read, since Enumerable.Select throws
        /// ArgumentNullException on a null source; an empty sequence is fine.
        /// </summary>
        public IEnumerable<String> HashTags { get; set; }

        public Int32 Frequency { get; set; }

        public String TaskContent { get; set; }

        public String[] Attachments { get; set; }

        /// <summary>
        /// Prefixes each tag with "#" and joins them with single spaces, e.g. ["shop", "sale"]
        /// gives "#shop #sale" and an empty list gives "". A tag that already starts with "#" gets
        /// a second one.
        /// </summary>
        public String HashTagsJoined => String.Join(" ", this.HashTags.Select(i => "#" + i));

        /// <summary>
        /// "Реклама проходит в: сторис"
        /// </summary>
        public Boolean StoryByAdvert => ByAdvert && IsStories;

        /// <summary>
        /// "Реклама проходит в: пост"
        /// </summary>
        public Boolean PostByAdvert => ByAdvert && !IsStories;




        /// <summary>
        /// "Реклама проходит от лица: автора"
        /// ContentBy == CampaignContentByTypes.Publisher
        /// </summary>
        public Boolean ByPublisher => ContentBy == CampaignContentByTypes.Publisher;

        /// <summary>
        /// "Реклама проходит от лица: рекламодателя"
        /// ContentBy == CampaignContentByTypes.Advertiser
        /// </summary>
        public Boolean ByAdvert => ContentBy == CampaignContentByTypes.Advertiser;

        /// <summary>
        /// "Реклама проходит в: сторис"
        /// PublicationType is stories
        /// </summary>
        public Boolean IsStories => PublicationType == CampaignPublicationTypes.Stories;

        /// <summary>
        /// "Созданная реклама"
        /// </summary>
        public String ScriptTypeString
        {
            get
            {
                // BusinessReview, Custom, PublisherFromHimSelf and PublisherPostsAd have no case
                // here and all fall to the default review label, as does any integer cast to the
                // enum outside its defined values.
                switch (ScriptType)
                {
                    case CampaignScriptTypes.PhotoCarousel:
                        return "Фото-карусель 2-4 (+ описание)";
                    case CampaignScriptTypes.CreativeVideo:
                        return "Креативное видео";
                    case CampaignScriptTypes.ProductPresentation:
                        return "Презентация продукта от имени блогера";
                    case CampaignScriptTypes.UsageEffect:
                        return "Эффект пользования с оценкой блогера";
                    case CampaignScriptTypes.DirectExplosion:
                        return "Мне взорвали директ, все спрашивают про ( Ваш продукт/услугу)";
                    case CampaignScriptTypes.PositiveComment:
                        return "Комментарий с позитивным мнением о рекламируемом продукте";
                    case CampaignScriptTypes.PageRepost:
                        return "Репост понравившегося поста рекламируемой страницы с личным комментарием";
                    case CampaignScriptTypes.RecommendationVideo:
                        return "Видео от лица блогера с рекомендацией купить/воспользоваться рекламируемым продуктом";
                    default:
                        return "Обзор продукта/бизнеса";
                }
            }
        }

        /// <summary>
        /// "Сценарий"
        /// </summary>
        public String ScriptDescString
        {
            get
            {
                // For PhotoCarousel and CreativeVideo the instruction is the same text as their
                // ScriptTypeString label.
                switch (ScriptType)
                {
                    case CampaignScriptTypes.PhotoCarousel:
                        return "Фото-карусель 2-4 (+ описание)";
                    case CampaignScriptTypes.CreativeVideo:
                        return "Креативное видео";
                    // Custom has its own text here but not in ScriptTypeString, so for Custom the
                    // label is the review label while the instruction asks for a free-form
                    // creative.
                    case CampaignScriptTypes.Custom:
                        return "Придумайте свой креатив. Расскажите в свободной форме о личном применении продукта/услуги, о положительных сторонах этого опыта и дайте свою рекомендацию. Не забудьте добавить теги рекламодателя.";
                    case CampaignScriptTypes.ProductPresentation:
                        return "Расскажите в свободной форме о продукте/услугу, его/ее преимуществах, где можно приобрести или воспользоваться и дайте личную рекомендацию. Добавьте теги от рекламодателя.";
                    case CampaignScriptTypes.UsageEffect:
                        return "Расскажите в свободной форме о личном применении продукта/услуги, о положительных сторонах этого опыта и дайте свою рекомендацию. Не забудьте добавить теги рекламодателя.";
                    case CampaignScriptTypes.DirectExplosion:
                        return "Расскажите о том, что все пишут о рекламируемом продукте/услуге и проведите его/ее презентацию. Расскажите о преимуществах продукта, где купить или воспользоваться.";
                    case CampaignScriptTypes.PositiveComment:
                        return "Выберите фото из профиля рекламодателя, разместите в сторис, добавьте теги и личный комментарий. Использование фильтров, масок и других инструментов для креатива приветствуются.";
                    case CampaignScriptTypes.PageRepost:
                        return "Выберите пост из профиля рекламодателя, добавьте теги и оставьте личное мнение. Использование фильтров, масок и других инструментов для креатива приветствуются.";
                    case CampaignScriptTypes.RecommendationVideo:
                        return "Сделайте видео от первого лица. Расскажите в свободной форме о продукте/услугу, где можно приобрести или воспользоваться и дайте личную рекомендацию.";
                    // Reached by BusinessReview, PublisherFromHimSelf, PublisherPostsAd and
                    // undefined values, which get the short review label instead of an
                    // instruction.
                    default:
                        return "Обзор продукта/бизнеса";
                }
            }
        }

        /// <summary>
        /// "Реклама проходит в"
        /// </summary>
        public String PublicationTypeString
        {
            get
            {
                switch (this.PublicationType)
                {
                    case CampaignPublicationTypes.Post:
                        return "Пост";
                    case CampaignPublicationTypes.Stories:
                        return "Сторис";
                    // Covers Any and also None (-1), so a campaign with no publication type shows
                    // the same label as one that accepts any type.
                    default:
                        return "Любой";
                }
            }
        }




        public String PreviewUrl { get; set; }

        public String Location { get; set; }

        public String Mention { get; set; }

        public CampaignSelectionTypes SelectionType { get; set; }
    }
}
