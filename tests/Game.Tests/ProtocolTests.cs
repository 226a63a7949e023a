using System.IO;
using game.service.data;
using Xunit;

namespace Game.Tests
{
	public class ProtocolTests
	{
		[Fact]
		public void PrecompiledSerializerReadsBackNestedMessage()
		{
			var sent = new MsgLoginData { UserAccount = "acc", PlatformId = 3, UCPlatform = new StrucPlatformUC { Sid = "sid-1" } };
			var model = new GameProtocols();
			var stream = new MemoryStream();
			model.Serialize(stream, sent);
			stream.Position = 0;
			var got = (MsgLoginData)model.Deserialize(stream, null, typeof(MsgLoginData));
			Assert.Equal("acc", got.UserAccount);
			Assert.Equal(3, got.PlatformId);
			Assert.Equal("sid-1", got.UCPlatform.Sid);
		}
	}
}
