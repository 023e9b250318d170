// Example: the part a call-routing script plays. It creates the COM-visible queue controller (as
// the script engine does with the ProgId) and manages a call queue through it against the queue
// web service named by the QueueServiceUrl setting in QueueExample.exe.config, e.g. the stand-in:
//   mono stubs/QueueService/bin/Debug/QueueService.exe &
//   mono SwyxQueueLibrary/example/bin/Debug/QueueExample.exe
using System;
using SwyxQueueLibrary;

namespace QueueExample
{
    public static class Program
    {
        public static void Main()
        {
            IQueueController queues = new QueueControllerClass();
            string version = "";
            queues.GetVersion(ref version);
            Console.WriteLine("Queue service version {0}", version);

            // 1. Create a queue, read and change its attributes.
            Console.WriteLine("CreateQueue: {0}", (RESULT)queues.CreateQueue("Support", "Support hotline", 5));
            Console.WriteLine("CreateQueue again: {0}", (RESULT)queues.CreateQueue("Support", "Support hotline", 5));
            queues.SetQueueAttributes("Support", "Support (2nd level)", 10);
            string name = ""; int size = 0, waiting = 0;
            queues.GetQueueAttributes("Support", ref name, ref size, ref waiting);
            Console.WriteLine("Queue {0}: size {1}, {2} waiting", name, size, waiting);

            // 2. and 3. A call arrives, waits in the queue and carries its properties.
            Console.WriteLine("AddCallToQueue: {0}", (RESULT)queues.AddCallToQueue("Support", 4711, 0));
            queues.SetCallProperty("Support", 4711, "Caller", "+49 231 555");
            queues.SetQueueProperty("Support", "Announcement", "support.wav");
            queues.SetGlobalProperty("Open", true);
            object caller = null, announcement = null, open = null;
            queues.GetCallProperty("Support", 4711, "Caller", ref caller, "unknown");
            queues.GetQueueProperty("Support", "Announcement", ref announcement, "");
            queues.GetGlobalProperty("Open", ref open, false);
            Console.WriteLine("Call from {0}, announcement {1}, open {2}", caller, announcement, open);

            // 4. An agent logs in to the group and out again.
            Console.WriteLine("AddUserToGroup: {0}", (RESULT)queues.AddUserToGroup("Alice", "Agents", 3, 1));
            Console.WriteLine("RemoveUserFromGroup: {0}", (RESULT)queues.RemoveUserFromGroup("Alice", "Agents", 0, 1));

            // 5. The script traces its step; the call leaves the queue, the queue is removed.
            queues.LogString("4711", "Call delivered to agent");
            Console.WriteLine("RemoveCallFromQueue: {0}", (RESULT)queues.RemoveCallFromQueue("Support", 4711));
            Console.WriteLine("DeleteQueue: {0}", (RESULT)queues.DeleteQueue("Support"));
        }
    }
}
