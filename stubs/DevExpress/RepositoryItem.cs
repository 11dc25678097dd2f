// Stand-in for DevExpress editor repository items: the base that grids and editors hold.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public bool AutoHeight { get; set; }
        public string Name { get; set; }
    }
}
