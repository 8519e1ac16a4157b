/*
 * Describes one partner promotional item: its promo type and target role, a preview address, a
 * data address, a MIME type and resolution text.
 */
using System;
using TorraRix.Enums;

namespace TorraRix.DAO
{
    public class PartnerPromoModel
    {
        public int Id { get; set; }
        public PartnerPromoTypes Type { get; set; }
        public Roles Role { get; set; }

        public string PreviewUrl { get; set; }

        public string DataUrl { get; set; }

        public string MimeType { get; set; }

        public string Resolution { get; set; }
    }
}
