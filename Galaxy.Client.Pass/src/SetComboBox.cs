/*
 * Supplies the option lists for two combo boxes, built from the current user's permissions on
 * first read and then kept in static lists shared by every caller. Each getter fills its list only
 * while it is empty, so later reads return the same list even if the current user changes. A user
 * with none of the checked permissions gets an empty list, which is rebuilt on each read.
 */
using System.Collections.Generic;

using Galaxy.Client.Environment;

namespace Galaxy.Client.Smart
{
    static class SetComboBox
    {
        private static List<string> _Entrance = new List<string>();
        private static List<string> _Category = new List<string>();

        internal static List<string> Entrance
        {
            get 
            {
                // Holding all four permissions yields the leading all-entries option plus the four
                // entrances; otherwise each held permission adds its entrance in a fixed order, so
                // holding only the second and fourth gives a two-item list with no all-entries
                // option.
                if (_Entrance.Count == 0)
                {
                    if (UserManagement.CurrentUser.GetPetmission("Pass.六号门工作人员")
                        && UserManagement.CurrentUser.GetPetmission("Pass.七号门工作人员")
                        && UserManagement.CurrentUser.GetPetmission("Pass.法赛路工作人员")
                        && UserManagement.CurrentUser.GetPetmission("Pass.港建路工作人员"))
                    {
                        _Entrance.AddRange(new string[] { "全部", "六号门", "七号门", "法赛路", "港建路" });
                        return _Entrance;
                    }

                    if (UserManagement.CurrentUser.GetPetmission("Pass.六号门工作人员"))
                    {
                        _Entrance.Add("六号门");
                    }
                    if (UserManagement.CurrentUser.GetPetmission("Pass.七号门工作人员"))
                    {
                        _Entrance.Add("七号门");
                    }
                    if (UserManagement.CurrentUser.GetPetmission("Pass.法赛路工作人员"))
                    {
                        _Entrance.Add("法赛路");
                    }
                    if (UserManagement.CurrentUser.GetPetmission("Pass.港建路工作人员"))
                    {
                        _Entrance.Add("港建路");
                    }
                }
                return _Entrance;
            }
        }

        internal static List<string> Category
        {
            get
            {
                // Same scheme with two permissions: holding both gives three options, while
                // holding one gives just its own entry, because the early return means the two
                // single checks never both succeed.
                if (_Category.Count == 0)
                {
                    if (UserManagement.CurrentUser.GetPetmission("Pass.商检组")
                        && UserManagement.CurrentUser.GetPetmission("Pass.海关组"))
                    {
                        _Category.AddRange(new string[] { "全部", "海关查验", "商检查验" });
                        return _Category;
                    }

                    if (UserManagement.CurrentUser.GetPetmission("Pass.商检组"))
                    {
                        _Category.Add("商检查验");
                    }
                    if (UserManagement.CurrentUser.GetPetmission("Pass.海关组"))
                    {
                        _Category.Add("海关查验");
                    }
                }
                return _Category;
            }
        }
    }
}
