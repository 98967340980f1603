/*
 * Defines a one-case parameterised enum: Invite, at index 0, carries an inviter id string, and
 * getTag maps an index back to its case name.
 */
using haxe.lang;

namespace lorvinor.data.dto.socialnetwork
{
    public class SocialNetworkApprequestMetaData : global::haxe.lang.ParamEnum
    {
        public SocialNetworkApprequestMetaData(int index, object[] @params) : base(index, @params)
        {
        }

        public static global::lorvinor.data.dto.socialnetwork.SocialNetworkApprequestMetaData Invite(string inviterId)
        {
            return new global::lorvinor.data.dto.socialnetwork.SocialNetworkApprequestMetaData(0, new object[]{inviterId});
        }

        public override string getTag()
        {
            // The name table has only index 0, so an instance built with any other index makes
            // this throw.
            return global::lorvinor.data.dto.socialnetwork.SocialNetworkApprequestMetaData.__hx_constructs[this.index];
        }

        public static readonly string[] __hx_constructs = new string[]{"Invite"};
    }
}
