/*
 * Checks that a two-slot Buff starts with an empty char array, no filled slots and exactly two
 * free slots, and that zero capacity throws.
 */
using System;
using Xunit;

namespace OS课程设计
{
    public class BuffTest
    {
        [Fact]
        public void Job()
        {
            Buff buff = new Buff(2);
            Assert.Equal(new char[2], buff.buff_datas);
            Assert.False(buff.buff_have.WaitOne(0));//消费者无数据可取
            Assert.True(buff.buff_empty.WaitOne(0));
            Assert.True(buff.buff_empty.WaitOne(0));
            Assert.False(buff.buff_empty.WaitOne(0));//写满两格后生产者等待
            Assert.Throws<ArgumentOutOfRangeException>(() => new Buff(0));
        }
    }
}
