/*
 * Holds the shared state of a fixed-size char buffer: the array, a position pointer, two counting
 * semaphores and a mutex, all set up in the constructor; no read or write logic is here.
 */
using System.Threading;

namespace OS课程设计
{
    /// <summary>
    /// 对缓冲区进行控制,这是一个基础的循环缓冲区控制类
    /// </summary>
    public class Buff
    {
        public int buff_maxspace { get; set; }//缓冲区大小
        public string ans;//输出变量，主要用于展示结果
        public int buff_pointer { get; set; }//缓冲区指针
        public Semaphore buff_have { get; set; }//缓冲区中还存在的信息数
        public Semaphore buff_empty { get; set; }//缓冲区中还空余的信息数
        public char[] buff_datas { get; set; }//缓冲区本体

        public Mutex buff_lock;//在写入，接受数据时应上锁
        public Buff(int len)
        {
            this.buff_maxspace = len;//为缓冲区设置大小
            this.buff_pointer = 0;//设置指针
            // The two semaphores start at 0 filled and len free, so with len 5 a producer can take
            // five free slots before blocking.
            this.buff_have = new Semaphore(0, len);//设置信号量
            this.buff_empty = new Semaphore(len, len);
            this.buff_datas = new char[len];//为缓冲区分配空间
            ans = "";
            // Clears every slot to '\0'.
            for (int i = 0; i < len; i++)
            {
                buff_datas[i] = '\0';//设置缓冲区初始化数据为'\0'
            }
            buff_lock = new Mutex();//创建缓冲区访问锁
        }

    }
}
