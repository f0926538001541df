/*
 * Sets the lifecycle contract for data branches: Init, Clear, Destroy, Update, and a needUpdate
 * flag.
 */
using Assets.Scripts.Share;

namespace Assets.Scripts.Manager.databranch
{
    interface IDataBranch
    {
        void Init();

        void Clear();

        void Destroy();

        void Update();

		bool needUpdate { get; }
    }
}
