/*
 * Asks the Lua function Game.GetSever for an address and port at start and opens the login socket
 * in Util.loginSever; OnDestroy closes both the login and game sockets.
 */
using UnityEngine;
using LuaFramework;

public class ConnectSever : MonoBehaviour 
{
    private string theIp = null;
    private string thePort = null;
    /// <summary>
    /// Counts calls to ToConnectSever, so only the first skips closing a previous socket.
    /// </summary>
    int once = 0;
	void Start () 
    {
        object[] result = Util.CallMethod("Game", "GetSever");
        theIp = result[0].ToString();
        thePort = result[1].ToString();
        ToConnectSever();
	}

    public void ToConnectSever()
    {

        if(once==0){
            Debug.Log(theIp);
            Util.loginSever = SocketHelper.GetInstance(theIp, thePort);
            Util.loginSever.socketType = IpEnum.LoginSever;
        }else{
            // On later calls the new socket is stored before the old one is closed.
            SocketHelper oldsocket = Util.loginSever;
            Util.loginSever = SocketHelper.GetInstance(theIp, thePort);
            Util.loginSever.socketType = IpEnum.LoginSever;
             
            oldsocket.Closed();
            
        }
        once++;
    }

    void OnDestroy()
    {
        Util.loginSever.Closed();
        Util.gameSever.Closed();
    }
}
