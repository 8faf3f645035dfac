/*
 * Checks the Lua bridge in both directions: Lua builds packet objects that C# reads, Lua reads
 * objects that C# passes in, and helpers exposed to Lua give back values and errors. Each test
 * starts a fresh game through TestGame.Start, sometimes writing Lua sources first. It then reaches
 * Lua through Util.CallMethod on a module table, through Util.luaState.DoString, or through
 * TestGame.Lua to read a global. Lua numbers come back to C# as double, which is why expected
 * values are written as 7.0 or 3.0.
 */
using LuaFramework;
using UnityEngine;
using Xunit;

public class LuaBindingTests
{
    [Fact]
    public void LuaBuildsPacketsThatCSharpReadsAndReadsPacketsCSharpHandsIn()
    {
        // Make returns both packets and, as its last three results, values read back inside Lua.
        // That covers the C# fields and Lua's own view of the same objects.
        TestGame.Start(root => TestGame.Lua(root, "Main", @"
Pack = {}
function Pack.Make()
  local p = Public_Data_2.New()
  p.str_a = 'alice'
  p.theData_short = {1, 2, 3}
  p.theData_int = {10, 20}
  local d = DorrirexNetPro.New()
  d.data20 = 7
  d.sdata1 = 'seven'
  return p, d, p.str_a .. p.theData_short[1] .. p.theData_int.Length, d.data20, d.sdata1
end
function Pack.Read(pkt) return pkt.flag, pkt.phone end"));

        // CallMethod calls Pack.Make and hands back all five of its results as one object array,
        // in return order.
        object[] made = Util.CallMethod("Pack", "Make");
        Public_Data_2 p = (Public_Data_2)made[0];
        Assert.Equal("alice", p.str_a);
        Assert.Equal(new short[] { 1, 2, 3 }, p.theData_short);
        Assert.Equal(new[] { 10, 20 }, p.theData_int);
        DorrirexNetPro d = (DorrirexNetPro)made[1];
        Assert.Equal(7, d.data20);
        Assert.Equal("seven", d.sdata1);
        // "alice22" comes from 'alice' .. theData_short[1] .. theData_int.Length. Index 1 reads
        // the C# array zero-based, which gives its second element 2 rather than Lua's first.
        // Length is 2.
        Assert.Equal(new object[] { "alice22", 7.0, "seven" }, made[2..]);

        // Read gets a Login_S_C made in C#. Its int flag arrives as the double 3.0, and phone
        // arrives as the same string.
        Assert.Equal(new object[] { 3.0, "123" }, Util.CallMethod("Pack", "Read", new Login_S_C { flag = 3, phone = "123" }));
    }

    [Fact]
    public void AgreenmentInitFromLuaFillsTheProtocolIdsAndARepeatedNameKeepsItsFirstId()
    {
        TestGame.Start();
        // Main_Ag is static and outlives a single test, so it is emptied first.
        Agreenment.Main_Ag.Clear();
        // The second Init repeats My_Login with 9 and adds M_Account. The asserts expect the
        // earlier 2 to stay and 3 to be added.
        Util.luaState.DoString("Agreenment.Init({ My_Heart_Pakage = 1, My_Login = 2 }, {})\nAgreenment.Init({ My_Login = 9, M_Account = 3 }, {})");
        Assert.Equal(1, Agreenment.Main_Ag["My_Heart_Pakage"]);
        Assert.Equal(2, Agreenment.Main_Ag["My_Login"]);
        Assert.Equal(3, Agreenment.Main_Ag["M_Account"]);
    }

    [Fact]
    public void MainRequiresAModuleFromANestedLuaFolderBundle()
    {
        TestGame.Start(root =>
        {
            // The dotted module name 'Proto.Ids' is expected to find the file written at
            // Proto/Ids. Main then stores the id in the global first.
            TestGame.Lua(root, "Main", "local ids = require 'Proto.Ids'\nfunction Main() first = ids.My_Login end");
            TestGame.Lua(root, "Proto/Ids", "return { My_Login = 12 }");
        });
        Assert.Equal(12.0, TestGame.Lua("first"));
    }

    [Fact]
    public void WrongArgumentsAndNilObjectsAreLuaErrorsWithTheWrapsMessage()
    {
        TestGame.Start();
        // err runs each call under pcall and returns only the message. A call that unexpectedly
        // succeeded would give nil, which the NotNull check below would catch.
        object[] errors = Util.luaState.DoString(@"
local function err(f) local ok, m = pcall(f) return m end
local d = DorrirexNetPro.New()
return err(function() DorrirexNetPro.New(1) end),
       err(function() Agreenment.Init({}) end),
       err(function() Agreenment.Init(1, {}) end),
       err(function() d.data1 = 'one' end),
       err(function() return Login_C_S.userName end)");
        Assert.EndsWith("invalid arguments to ctor method: DorrirexNetPro.New", (string)errors[0]);
        // The three calls with a missing table, a number for a table, and a string for an int
        // field need only fail with some message.
        Assert.All(errors[1..4], Assert.NotNull);
        Assert.EndsWith("attempt to index userName on a nil value", (string)errors[4]);
    }

    [Fact]
    public void LuaHelperGivesLuaTypesManagersAndCallbacks()
    {
        // The lookups that should give nil are compared with nil, so the table holds true instead
        // of a hole. Otherwise table.unpack would stop early and the result counts would not line
        // up.
        GameObject gameManager = TestGame.Start(root => TestGame.Lua(root, "Main", @"
local H = LuaFramework.LuaHelper
found = { H.GetType('UnityEngine.GameObject'), H.GetType('No.Such') == nil, H.GetMyGameManager(),
          H.GetConnectSeverManager(), H.GetResManager(), H.GetNetManager() == nil, H.GetPanelManager() }
act = H.Action(function() ran = (ran or 0) + 1 end)
H.OnJsonCallFunc('{""a"":1}', function(text) json = text end)
local ok, m = pcall(function() H.GetNetManager(1) end)
argError = m"));
        // The managers are expected to be the components on the game-manager object that
        // TestGame.Start returned.
        Assert.Equal(new object[] { typeof(GameObject), true, gameManager.GetComponent<GameMgrSc>(), gameManager.GetComponent<ConnectSever>(),
            gameManager.GetComponent<ResourceManager>(), true, gameManager.GetComponent<PanelManager>() },
            Util.luaState.DoString("return table.unpack(found)"));
        ((System.Action)TestGame.Lua("act"))();
        Assert.Equal(1.0, TestGame.Lua("ran"));
        Assert.Equal("{\"a\":1}", TestGame.Lua("json"));
        // An extra argument to GetNetManager is expected to raise an overload error rather than be
        // ignored.
        Assert.EndsWith("no overload for method 'GetNetManager' takes '1' arguments", (string)TestGame.Lua("argError"));
    }
}
