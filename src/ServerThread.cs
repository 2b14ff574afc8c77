/*
 * Builds the game server, then updates it in an endless loop with each iteration's elapsed time
 * until the thread is aborted.
 */
using System.Windows.Forms;
using System.Threading;

public class ServerThread{
   unsafe public static void ThreadProc(){
	float c=Module1.clock();
	GameServer* s=(GameServer*)Module1.@new((uint)sizeof(GameServer));
	bool constructed=false;
	try{
	   Module1.ServerInstance=(s!=null)?Module1.ConstructGameServer(s):null;
	   constructed=true;
	}
	finally{
	   // Frees the allocation only when construction threw, so it does not leak.
	   if(!constructed && s!=null)Module1.delete(s);
	}
	int i=0;
	try{
	   while(true){
		float f=Module1.clock()-c;
		c+=f;
		Module1.UpdateGameServer(Module1.ServerInstance,f);
		float d=Module1.clock();
		// The loop sleeps for whatever remains of the per-iteration budget after the update.
		double ms=16.6666603088379-(d-c);
		if(ms>0)
		   Module1.Sleep((uint)ms);
		++i;
	   }
	}	  
        catch(ThreadAbortException){}
   }
}
