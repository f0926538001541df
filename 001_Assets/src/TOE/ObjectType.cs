namespace TOE
{
    //接口返回的obj对象的类型
    public enum ObjectType
    {
        /// <summary>
        /// Character is first, so it is 0 and the value of an unset field.
        /// </summary>
        Character,      //角色啊
        Monster,        //怪物啊
        ParticleEffect, //粒子啊
    }

}
