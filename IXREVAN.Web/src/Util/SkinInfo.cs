/*
 * Identifies a UI skin by id and localized name, with three predefined skins, and picks the
 * request's skin from a "skin" cookie. Equality and hashing go by Id only.
 */
using System;
using System.Web;

using Prop = IXREVAN.Web.Properties;

namespace IXREVAN.Web.Util
{
    public class SkinInfo
    {
        public static readonly SkinInfo DEFAULT = new SkinInfo("default", Prop.Resources.String54);
        public static readonly SkinInfo BLACK = new SkinInfo("black", Prop.Resources.String55);
        public static readonly SkinInfo HIGH_CONTRAST = new SkinInfo("highcontrast", Prop.Resources.String57);
        /// <summary>
        /// The first array entry is the default; the cookie is read only when there is more than
        /// one skin, and an unknown id falls back to that default. An empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static SkinInfo GetCurrentSkin(SkinInfo[] skins)
        {
            SkinInfo currentSkin = skins[0];
            if (skins.Length > 1 && HttpContext.Current.Request.Cookies["skin"] != null)
            {
                string tSkin = HttpContext.Current.Request.Cookies["skin"].Value;
                SkinInfo skin = Array.Find(skins, x => x.Id == tSkin);
                if (skin != null)
                    currentSkin = skin;
            }
            return currentSkin;
        }

        public SkinInfo(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            SkinInfo skin = obj as SkinInfo;
            return skin != null && Id == skin.Id;
        }

        public override string ToString()
        {
            return Id;
        }

    }
}
