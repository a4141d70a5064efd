/*
 * Defines fixed string codes "1" through "5", one for each category name.
 */
namespace Galaxy.Client.Garvetor
{
    public class XKZCategory
    {
        public const string 自动进口许可证 = "1";
        public const string 进口许可证 = "2";
        public const string 出口许可证 = "3";
        public const string 其他 = "4";
        public const string 产地证 = "5";
    }
}
