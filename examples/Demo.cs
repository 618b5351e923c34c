/*
 * Copies args[1] through a ring buffer of args[0] slots, a producer thread writing and the main
 * thread reading, then prints it. buff_empty and buff_have count free and filled slots; buff_lock
 * guards the array.
 */
#:project ../src/Buff.csproj
using OS课程设计;

Buff buff = new Buff(int.Parse(args[0]));
string text = args[1];
Thread producer = new Thread(() =>
{
    foreach (char c in text)
    {
        buff.buff_empty.WaitOne();
        buff.buff_lock.WaitOne();
        buff.buff_datas[buff.buff_pointer] = c;
        // Wraps the write position, e.g. 2 becomes 0 with 3 slots.
        buff.buff_pointer = (buff.buff_pointer + 1) % buff.buff_maxspace;
        buff.buff_lock.ReleaseMutex();
        buff.buff_have.Release();
    }
});
producer.Start();
for (int i = 0; i < text.Length; i++)
{
    buff.buff_have.WaitOne();
    buff.buff_lock.WaitOne();
    // Slot i modulo capacity follows the producer's wrapped writes.
    buff.ans += buff.buff_datas[i % buff.buff_maxspace];
    buff.buff_lock.ReleaseMutex();
    buff.buff_empty.Release();
}
Console.WriteLine(buff.ans);
