/*
 * Questions are numbered from 1, so a default 0 matches no member.
 */
namespace FenvoBex.TruNav.Common
{
    public enum PasswordChallengeQuestion
    {
        MothersMaidenName = 1,
        CityBorn,
        ChildhoodStreetName,
        ElementarySchoolName,
        FavoritePlaceAsChild
    }
}
