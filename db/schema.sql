-- The station's database: the tables that SYS_DAL.dbControl reads and writes.

-- Settings changed in the settings program, one row per changed property.
CREATE TABLE para_log (
    id        serial PRIMARY KEY,
    proname   text,
    stationid text,
    lineid    text,
    czy       text,
    paraname  text,
    prevalue  text,
    nowvalue  text,
    remark    text,
    logtime   timestamp NOT NULL DEFAULT now()
);

-- Cars registered for the electric-vehicle test; djsj is the time of registration.
CREATE TABLE ev_car (
    jylsh          text NOT NULL,
    jycs           text NOT NULL DEFAULT '1',
    hphm           text NOT NULL,
    hpzl           text,
    clsbdh         text,
    clpp1          text,
    jyxm           text NOT NULL,
    qdxs           text,
    zj             integer NOT NULL DEFAULT 0,
    zz1            text,
    zz2            text,
    zz3            text,
    zz4            text,
    batterytype    text,
    hasdcinterface text,
    ev_r           double precision NOT NULL DEFAULT 0,
    ev_zh          integer NOT NULL DEFAULT 0,
    ev_targetf     integer NOT NULL DEFAULT 0,
    dyna_lx        integer NOT NULL DEFAULT 0,
    djsj           timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (jylsh, jycs)
);

-- E1, electrical safety.
CREATE TABLE ev_result_es (
    jylsh text, jycs text, hphm text, jyxm text, jyy text, kssj timestamp, jssj timestamp,
    insulation_dc text, insulation_positiveandpe text, insulation_negativeandpe text,
    insulation_dc_limit text, insulation_dc_judge text,
    insulation_ac text, insulation_irl1 text, insulation_irl2 text, insulation_irl3 text,
    insulation_ac_limit text, insulation_ac_judge text,
    r_peandshell text, r_peandshell_limit text, r_peandshell_judge text,
    r_peandpe text, r_peandpe_limit text, r_peandpe_judge text
);

-- E2, charge test, and its per-second record (xh numbers the seconds).
CREATE TABLE ev_result_charge (
    jylsh text, jycs text, hphm text, jyxm text, jyy text, kssj timestamp, jssj timestamp,
    batterymaxtemp text, batterymaxvolt text, batterydivvolt text,
    batterymaxtemp_limit text, batterymaxvolt_limit text, batterydivvolt_limit text,
    batterymaxtemp_judge text, batterymaxvolt_judge text, batterydivvolt_judge text
);

CREATE TABLE ev_process_charge (
    jylsh text, jycs text, hphm text, jyxm text, jyy text, kssj timestamp, jssj timestamp, xh integer,
    batterymaxtemp double precision, batterycellmaxvolt double precision,
    batterycellminvolt double precision, batterycelldivvolt double precision
);

-- E3, dynamometer discharge test, and its per-second record.
CREATE TABLE ev_result_dyna (
    jylsh text, jycs text, hphm text, jyxm text, jyy text, kssj timestamp, jssj timestamp,
    batterymaxtemp text, batterycellminvolt text, motortemp text, mcstemp text, dcdctemp text,
    batterymaxtemp_limit text, batterycellminvolt_limit text, motortemp_limit text,
    mcstemp_limit text, dcdctemp_limit text,
    batterymaxtemp_judge text, batterycellminvolt_judge text, motortemp_judge text,
    mcstemp_judge text, dcdctemp_judge text
);

CREATE TABLE ev_process_dyna (
    jylsh text, jycs text, hphm text, jyxm text, jyy text, kssj timestamp, jssj timestamp, xh integer,
    batterymaxtemp double precision, batterycellminvolt double precision, motortemp double precision,
    mcstemp double precision, dcdctemp double precision, speed double precision, force double precision
);
