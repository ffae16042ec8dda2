-- Database 10 (server.db3): what the local server keeps from run to run.
create table account (id integer primary key autoincrement, name text not null unique);

-- A new role gets an oid from 100000001 on (CDBWorker.CreateRole).
create table role (oid integer primary key, account_id integer not null, name text not null,
    map integer default 15, line integer default 1, region integer default 1,
    server integer default 1, level integer default 1, exp integer default 0,
    del_time integer default 0, vocation integer default 0, head integer default 0,
    x real default 0, y real default 0, z real default 0);

-- currency1..3 hold the amounts of E_Currency 1..3.
create table currency (playeroid integer primary key, currency1 integer default 0,
    currency2 integer default 0, currency3 integer default 0);
