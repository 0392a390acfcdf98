// The region server's part: creates the script, starts it and hands it chat lines.
var script = new SecondLife.XEngineScript(null);
script.Owner = args[0];
script.default_event_state_entry();
string line;
while ((line = System.Console.ReadLine()) != null)
{
    var part = line.Split(' ', 3);
    if (part.Length == 3 && part[0] == script.Channel.ToString())
        script.default_event_listen(new(script.Channel), new(part[1]), new(part[1]), new(part[2]));
}
