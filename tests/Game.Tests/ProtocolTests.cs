/*
 * Checks the wire layer. The precompiled GameProtocols model must round-trip a nested login
 * message. SocketReceivedCommandCell must rebuild packages however the bytes arrive. appendBytes
 * returns true once a package is whole and hands any extra bytes back through rest, which a new
 * cell takes next.
 */
using System.IO;
using System.Linq;
using game.service.data;
using game.service.protocols;
using game.service.socket;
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
			// A null existing object makes Deserialize build a new MsgLoginData from the stream.
			var got = (MsgLoginData)model.Deserialize(stream, null, typeof(MsgLoginData));
			Assert.Equal("acc", got.UserAccount);
			Assert.Equal(3, got.PlatformId);
			Assert.Equal("sid-1", got.UCPlatform.Sid);
		}

		/// <summary>
		/// Builds the bytes a sender would write; the unique numbers differ per package but are
		/// never checked.
		/// </summary>
		private static byte[] _package(int cmd, string account, uint unique)
		{
			var cell = new SocketSendCommandCell(cmd, new MsgLoginData { UserAccount = account });
			cell.package(unique);
			return cell.packageData;
		}

		[Fact]
		public void PackageCutInTwoReadsComesBackWhole()
		{
			byte[] bytes = _package(SocketCommands.LOGIN, "player-one", 7);
			var cell = new SocketReceivedCommandCell();
			byte[] rest;
			// Five bytes do not hold a whole package, so the cell keeps them and waits for the
			// rest.
			Assert.False(cell.appendBytes(bytes.Take(5).ToArray(), out rest));
			Assert.True(cell.appendBytes(bytes.Skip(5).ToArray(), out rest));
			Assert.Empty(rest);
			Assert.Equal(SocketCommands.LOGIN, cell.command);
			Assert.Equal("player-one", cell.getData<MsgLoginData>().UserAccount);
		}

		[Fact]
		public void TwoPackagesInOneReadBothComeOut()
		{
			byte[] bytes = _package(SocketCommands.LOGIN, "a", 1).Concat(_package(SocketCommands.ROLE_LOGIN, "b", 2)).ToArray();
			var first = new SocketReceivedCommandCell();
			byte[] rest;
			Assert.True(first.appendBytes(bytes, out rest));
			var second = new SocketReceivedCommandCell();
			// rest is both the input and the output; after the second package nothing should
			// remain.
			Assert.True(second.appendBytes(rest, out rest));
			Assert.Equal(new[] { "a", "b" }, new[] { first.getData<MsgLoginData>().UserAccount, second.getData<MsgLoginData>().UserAccount });
			Assert.Equal(SocketCommands.ROLE_LOGIN, second.command);
		}
	}
}
