/*
 * Wanders an avatar near a player object through its NavMeshAgent. Start fixes a random speed. The
 * first Update with playerGo set starts SetPosition, which picks a target beside the player and
 * reschedules itself. Every frame the avatar faces a new target and steps forward.
 */
using UnityEngine;
using UnityEngine.EventSystems;


namespace Assets.Scripts.Battle.Fighter
{
	public class AvatarRandomMove : MonoBehaviour
    {
        private MainCityPlayerData mcpd;

        public GameObject playerGo;
        private float m_Gravity = 10.0F;
        private float offset = 10;
        private Vector3 lastVector3 = Vector3.zero;
        private Vector3 lookatVector3 = Vector3.zero;

         void Start()
        {
            mcpd = new MainCityPlayerData();
            mcpd.nma = transform.GetComponent<UnityEngine.NavMeshAgent>();
            ThroneAvatar ThornAvatar = transform.GetComponent<ThroneAvatar>();
            // Speed is drawn once between 2 and 4, and this class never changes it.
            mcpd.CurrentMoveSpeed = Random.Range(2f, 4f);
            mcpd.GO = this.gameObject;

        }

        void SetPosition()
        {
            if (playerGo != null)
            {
                offset = Random.Range(2f, 10f);
                // Integer Random.Range excludes the upper bound, so radom is 1 or 2, giving a sign
                // of -1 or +1.
                int radom = Random.Range(1, 3);
                float num = 0;
                if (radom == 1)
                {
                    num = -1 * 1;
                }
                else
                {
                    num = 1 * 1;
                }
                // Both axes share the sign and x is spread five times wider: offset 4 with sign -1
                // puts the target at player x-20, z-4.
                lookatVector3.x = playerGo.transform.position.x + (num * offset) * 5;
                lookatVector3.z = playerGo.transform.position.z + (num * offset); // 为了随机让人的左右和上下执行 加入1个随机参数
            }
            // This reschedules even when playerGo is null, and nothing in this class stops the
            // loop once it starts.
            Invoke("SetPosition", Random.Range(3.0f, 6.0f));
        }

        void Update()
        {
            // A zero vector means there is no target yet. After SetPosition, the x offset of at
            // least 10 normally makes it non-zero, so this runs once.
            if (lookatVector3 == Vector3.zero && playerGo!=null)
            {
                lookatVector3.y = playerGo.transform.position.y;
                SetPosition();
            }
            otherPlayerMoveUpdate();
        }

        /// <summary>
        /// 别的角色控制角色移动的方式
        /// </summary>
        private void otherPlayerMoveUpdate()
        {
            if (mcpd.nma != null)
            {
                if (mcpd.nma.gameObject.activeSelf)
                {
                    if (mcpd.GravitySpeed != 0.0f)
                    {
                        Vector3 moveDirection = new Vector3(0, mcpd.GravitySpeed, 0);
                        moveDirection *= Time.fixedDeltaTime;
                        mcpd.nma.Move(moveDirection);
                    }


                    if (mcpd.CurrentMoveSpeed != 0.0f)
                    {
                        // The avatar turns only when the target changes, then walks straight along
                        // that heading.
                        if (lookatVector3 != Vector3.zero && lookatVector3 != lastVector3)
                        {
                            lastVector3 = lookatVector3;
                            mcpd.GO.transform.LookAt(lastVector3);
                        }

                        Vector3 moveDirection = mcpd.GO.transform.forward * mcpd.CurrentMoveSpeed;

                        moveDirection *= Time.fixedDeltaTime;
                        mcpd.nma.Move(moveDirection);
                    }
                }
            }
        }

    }
}
